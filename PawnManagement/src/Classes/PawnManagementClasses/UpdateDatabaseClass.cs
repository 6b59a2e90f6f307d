/*
 * Brings the current database's schema up to the update database's, then seeds default settings.
 * The entry method reads table names from both databases into static lists and drops a fixed set
 * of tables from the current database. It then creates each missing update-database table with
 * only an ID column, re-reads the current names, and adds every column the update table has but
 * the current one lacks. The static lists are shared state between these steps, so call order
 * matters: the second read of current names is what lets the column pass reach tables just
 * created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using PawnManagement.Forms;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class UpdateDatabaseClass
    {
        /// <summary>
        /// Returns true with strError set to "SUCCESS", or false with the exception's message,
        /// source and stack trace in strError. Failed commands reported by RunCommand, and
        /// exceptions caught inside DropTables or updateSettingsTable, are logged or shown there
        /// and still let this method return true.
        /// </summary>
        public static Boolean return_True_If_Database_UpdateSuccess_performDatabaseUpdate(ref String strError)
        {
            try
            {
                LogClass.Log( "Database Update Started...." + DateTime.Now.ToString());

                populate_ListBox1_With_Tables_From_Update_Database();

                populate_ListBox2_With_Tables_From_Current_Database();
                LogClass.Log("populating Table Names successfull");


                // Dropping runs before the missing-table pass and relies on the current-name list
                // read just above. Any listed table that the update database also has is then
                // recreated below as an empty ID-only table and rebuilt column by column.
                DropTables();
                LogClass.Log("Adding Tables .........." + Environment.NewLine);


                //ADDING MISSING TABLES
                foreach (String str in lstTablenNamesFromUpdateDatabase)
                {
                    // The match ignores case, so a current "TBLRate" counts as present for an
                    // update "tblRate" and is not created again.
                    if (!lstTablenNamesCurrentDatabase.Any(x => x.Equals(str, StringComparison.OrdinalIgnoreCase)))
                    {
                        createTable(str);
                    }
                }
                LogClass.Log("Populating Tables from current database again");
                // The list is read again so the column pass sees the tables just created and no
                // longer sees the dropped ones.
                populate_ListBox2_With_Tables_From_Current_Database();



                LogClass.Log(Environment.NewLine + "Adding columns .........."+ Environment.NewLine);
                //ADDING MISSING COLUMNS IN COMMON TABLES
                foreach (String str in lstTablenNamesFromUpdateDatabase)
                {
                    // Only tables found in both lists get their columns reconciled. The table name
                    // is appended to lst3 and lst4 as a header before refreshGrid adds its
                    // per-column entries.
                    if (lstTablenNamesCurrentDatabase.Contains(str))
                    {
                        lst3.Add(str);
                        lst4.Add(str);
                        refreshGrid(str);
                    }
                }

                LogClass.Log("list 3 ");
                LogClass.Log(String.Join(Environment.NewLine, lst3.ToArray()));

                LogClass.Log("list 4 ");
                LogClass.Log(String.Join(Environment.NewLine, lst4.ToArray()));




                // Exceptions here are shown in a dialog inside updateSettingsTable rather than
                // rethrown, so they do not turn the result false.
                updateSettingsTable();


                LogClass.Log("list 5 ");
                LogClass.Log(String.Join(Environment.NewLine, lst5.ToArray()));

                //preinbluid setting for cusotmer records sech form
                FormPrintSettings.setsEARCHCustomerSetting("RelationName");


                strError = "SUCCESS";
                return true;
            }
            catch (Exception ex)
            {
                strError = ex.Message + Environment.NewLine + ex.Source + Environment.NewLine + ex.StackTrace;
                return false;
            }
        }



        /// <summary>
        /// Maps a DataColumn type name to an Access-style column type for ALTER TABLE; Int32 and
        /// Int16 both map to Integer. Any other type yields an empty string, which addColumn
        /// appends unchanged.
        /// </summary>
        private static String getDataType(String str)
        {
            if (str.Equals("System.Int32"))
                return "Integer";
            else if (str.Equals("System.Int16"))
                return "Integer";
            else if (str.Equals("System.DateTime"))
                return "DateTime";
            else if (str.Equals("System.Double"))
                return "Double";
            else if (str.Equals("System.String"))
                return "Text(255)";
            else if (str.Equals("System.Boolean"))
                return "Bit";
            else if (str.Equals("System.Decimal"))
                return "Currency";
            else if (str.Equals("System.Byte"))
                return "Byte";
            else
                return "";
        }



        /// <summary>
        /// Case-insensitive membership test, so an update column "Amount" matches an existing
        /// "AMOUNT" and is not added a second time.
        /// </summary>
        private static Boolean check(String[] strArray, string str)
        {
            foreach (string s in strArray)
            {
                if (string.Equals(s, str, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Keys are column names and values are type names such as "System.String". Column names
        /// are unique within a DataTable, so Add never meets a duplicate key.
        /// </summary>
        private static Dictionary<string, string> getDictionary(DataTable dt)
        {
            Dictionary<string, string> dict=new Dictionary<string, string>();
            foreach (DataColumn col in dt.Columns)
            {
                dict.Add(col.ColumnName, col.DataType.ToString());
            }

            return dict;
        }

        /// <summary>
        /// Reads from the update database; the 1 = 0 filter returns no rows, only the column
        /// schema.
        /// </summary>
        private static DataTable getTable(String strTableName)
        {
            String strError = "";
            return SQLHelper.GetDataTableForUpdate("select * from " + strTableName + " where 1 = 0 "
                ,ref strError );
        }


        private static void addColumn(String TableName,String ColumnName, String Datatype)
        {
            String strError = "";
            String cmd = "";

            // For example, tblRate, Purity and Double give "alter table tblRate   add column
            // Purity Double".
            cmd = "alter table " + TableName + "   add column " + ColumnName + " " + Datatype;
            String str = SQLHelper.RunCommand(cmd, ref strError);


            // RunCommand signals success by returning "Done". Anything else is recorded in lst5,
            // which the entry method logs after the settings step.
            if (str != "Done")
            {
                lst5.Add(TableName + " " + ColumnName + " " + Datatype + " NOT_ADDED");
                LogClass.Log(Environment.NewLine + TableName + " " + ColumnName + " " + Datatype + "NOT_ADDED");
            }
            else
            {
                LogClass.Log(Environment.NewLine + TableName + " " + ColumnName + " " + Datatype + " ADDED");
            }

        }

        /// <summary>
        /// Table names from the update database and the current database; each list is cleared and
        /// refilled by its populate method.
        /// </summary>
        public static List<string> lstTablenNamesFromUpdateDatabase = new List<string>();
        public static List<string> lstTablenNamesCurrentDatabase = new List<string>();
        /// <summary>
        /// Progress lists logged by the entry method: lst3 collects columns that already exist and
        /// lst4 columns being added, each after a table-name header.
        /// </summary>
        public static List<string> lst3 = new List<string>();
        public static List<string> lst4 = new List<string>();

        /// <summary>
        /// Columns whose ALTER TABLE did not return "Done".
        /// </summary>
        public static List<string> lst5 = new List<string>();

        /// <summary>
        /// Compares one table across the two databases. dict holds the update table's columns and
        /// types, columns holds the current table's column names, and each update column absent
        /// from the current table is added with its mapped type. For example, if the update table
        /// has ID, Name and Rate and the current one has ID and Name, only Rate is added. If the
        /// current-table read returns null, nothing is added.
        /// </summary>
        private static void refreshGrid(String strTableName)
        {
            String strError = "";

            Dictionary<string, string> dict = new Dictionary<string, string>();
            DataTable dtCurrentDatabase = getTable(strTableName);
            dict = getDictionary(dtCurrentDatabase);

            String strcmd = "select * from " + strTableName + " where 1 = 0 ";
            DataTable dt = new DataTable(); 
            dt = SQLHelper.GetDataTable(strcmd, ref strError);


            if (dt != null)
            {
                columns.Clear();
                foreach (DataColumn dc in dt.Columns)
                {
                    columns.Add(dc.ColumnName);
                }

                foreach (KeyValuePair<string, string> pair in dict)
                {
                    if(!check(columns.ToArray(),pair.Key.ToString()))
                    {
                        lst4.Add(pair.Key.ToString() +"  "+ pair.Value.ToString()+"  ADDDDDING");
                        addColumn(strTableName, pair.Key.ToString(), getDataType(pair.Value.ToString()));
                    }
                    else
                    {
                        lst3.Add(pair.Key.ToString() + "  ALREADY EXISTS");
                    }

                }
            }

        }


        /// <summary>
        /// Scratch list of the current table's column names, cleared at the start of each
        /// refreshGrid call.
        /// </summary>
        public static List<string> columns = new List<string>();

        /// <summary>
        /// Drops each listed table only if the current database reports that it exists and it is in
        /// the current-name list. A drop that does not return "Done" is logged and the loop moves
        /// on, while an exception ends the loop and is only logged.
        /// </summary>
        private static void DropTables()
        {
            try
            { 
                LogClass.Log("DropTables function entered " + Environment.NewLine);

                List<string> lst = new List<string>();
                lst.Add("tblArticlesJewellery");
                lst.Add("tblBox");
                lst.Add("tblChit");
                lst.Add("tblChitmaster");
                lst.Add("tblColours");
                lst.Add("tblFinancialYears");
                lst.Add("tblImage");
                lst.Add("tblInterestCalculationSettings");
                lst.Add("tblItemNames");
                lst.Add("tblItemType");
                lst.Add("tblJewellerySettings");
                lst.Add("tblLicenseDetails");
                lst.Add("tblLoginPermission");
                lst.Add("tblMetalMaster");
                lst.Add("tblOldPurchase");
                lst.Add("tblOpeningStock");
                lst.Add("tblPayments");
                lst.Add("tblPaymentss");
                lst.Add("tblModeOfPaymentTransactions");
                lst.Add("tblPledgeArticlesCombined");
                lst.Add("tblPurchase");
                lst.Add("tblPurityMaster");
                lst.Add("tblRate");
                lst.Add("tblSales");
                lst.Add("tblSalesDetails");
                lst.Add("tblSentMessages");
                lst.Add("tblStock");
                lst.Add("tbltable1");




                foreach (string TblName in lst)
                {
                    string strError = "";
                    string cmd = "";
                    if (SQLHelper.return_True_If_TableExists(TblName))
                    {
                        if (lstTablenNamesCurrentDatabase.Contains(TblName))
                        {
                            cmd = "drop table " + TblName;
                            String str1 = SQLHelper.RunCommand(cmd, ref strError);

                            if (str1 == "Done")
                            {
                                LogClass.Log("Table " + TblName + " DROPPED" + Environment.NewLine);
                            }
                            else
                            {
                                LogClass.Log("Table " + TblName + "ERROR WHILE DROPPING TABLE" + Environment.NewLine);
                            }
                        }
                    }



                }

            }
            catch (Exception ex)
            {
                LogClass.Log(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }



        /// <summary>
        /// The settings to seed; refilled on each call to updateSettingsTable.
        /// </summary>
        public static Dictionary<string, string> dictSettings = new Dictionary<string, string>();


        /// <summary>
        /// Adds each default setting whose name is not yet in the settings table. Existing rows
        /// keep their values, because addRow is called only for missing names.
        /// </summary>
        public static void updateSettingsTable()
        {


            try
            { 
                LogClass.Log("Entered function updateSettingsTable " + Environment.NewLine);

                dictSettings.Clear();
               dictSettings.Add(SettingNames.DefaultEstimateReport, "ReportEstimateReport1.rpt");
                dictSettings.Add(SettingNames.PrintEstimateReport, "YES AFTER ASKING");
                dictSettings.Add(SettingNames.WastageCalculation, "WEIGHT");
                dictSettings.Add(SettingNames.strViewCustomerScreenColumnWidthSetting, "DisplayedCells");
                dictSettings.Add(SettingNames.strPledgeScreenColumnWidthSetting, "DisplayedCellsExceptHeader");


                dictSettings.Add(SettingNames.strPrintCustomerPhotoInOfficeCopy, "YES");
                dictSettings.Add(SettingNames.strPrintCustomerPhotoInCustomerCopy, "YES");
                dictSettings.Add(SettingNames.strPrintJewelPhotoInOfficeCopy, "YES");
                dictSettings.Add(SettingNames.strPrintJewelPhotoInCustomerCopy, "YES");

                LogClass.Log("dictSettings.Added with settings " + Environment.NewLine);

                DataTable dt = SettingNewClass.getCompleteTableExceptID();


                Dictionary<string, string> dicte = new Dictionary<string, string>();
                // Column 0 is the setting name and column 1 its value. A name repeated in the
                // table makes ToDictionary throw, and the catch shows that in the dialog.
                dicte = dt.AsEnumerable().ToDictionary(row => row[0].ToString(), row => row[1].ToString());
                foreach (KeyValuePair<string, string> kvp in dictSettings)
                {
                    //CHECK IF SETTING ALREADY EXISTS
                    if (!dicte.Keys.Contains(kvp.Key.ToString()))
                    {
                        SettingNewClass.addRow(kvp.Key.ToString(), kvp.Value.ToString());
                        LogClass.Log(kvp.Key.ToString() + " " + kvp.Value.ToString() + Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                FormDisplayException fm = new FormDisplayException(ex);
                fm.ShowDialog();
            }

        }

        private static void createTable(String strTableName)
        {
            String strError = "";
            // The new table gets only an ID AutoIncrement column; the column pass that runs after
            // the current names are re-read adds the rest from the update database.
            String cmd = "create table " + strTableName + "(ID AutoIncrement)";
            SQLHelper.RunCommand(cmd, ref strError);
            LogClass.Log(Environment.NewLine + "Adding table :" + strTableName);
        }

        public static DataTable dtAlterNeeded = new DataTable();

        /// <summary>
        /// Keeps only names containing "tbl" or "TBL" as a case-sensitive substring, so
        /// "tblVersion" is kept while "MSysObjects" is not.
        /// </summary>
        private static void populate_ListBox1_With_Tables_From_Update_Database()
        {
            LogClass.Log(Environment.NewLine + " Function -->> populate_ListBox1_With_Tables_From_Update_Database...ENTERED");
            lstTablenNamesFromUpdateDatabase.Clear();
            String strError = "";

            DataTable dt1 = new DataTable();
            dt1 = SQLHelper.getTableNamesUpdate(ref strError);

            if (dt1 != null && dt1.Rows.Count > 0)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    if (dr1["TABLE_NAME"].ToString().Contains("TBL") | dr1["TABLE_NAME"].ToString().Contains("tbl"))
                    {
                        lstTablenNamesFromUpdateDatabase.Add(dr1["TABLE_NAME"].ToString());
                        LogClass.Log(Environment.NewLine + dr1["TABLE_NAME"].ToString() + " ADDED from update database");
                    }

                }
            }

        }

        /// <summary>
        /// Applies the same "tbl"/"TBL" substring filter to the current database's table names.
        /// </summary>
        private static void populate_ListBox2_With_Tables_From_Current_Database()
        {
            LogClass.Log(Environment.NewLine + "Entered populate_ListBox2_With_Tables_From_Current_Database" + Environment.NewLine);
            lstTablenNamesCurrentDatabase.Clear();
     
            DataTable dt2 = new DataTable();
            dt2 = PawnManagementClass.getTableNameS();

            if (dt2 != null && dt2.Rows.Count > 0)
            {
                foreach (DataRow dr2 in dt2.Rows)
                {
                    if(dr2["TABLE_NAME"].ToString().Contains("TBL") | dr2["TABLE_NAME"].ToString().Contains("tbl"))
                    {
                        lstTablenNamesCurrentDatabase.Add(dr2["TABLE_NAME"].ToString());
                        LogClass.Log(Environment.NewLine + dr2["TABLE_NAME"].ToString() + " ADDED from current database");
                    }
                }

            }

        }


    }
}
