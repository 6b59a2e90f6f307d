/*
 * Reads and writes tblSettingsNew, a name-value table with SettingName and SettingValue columns,
 * through SQLHelper. Readers return the table whole, as a name-to-value dictionary, filtered by
 * one column, or as the single value for a name. A missing name or an empty read shows up as an
 * empty dictionary or string. Writers come in pairs: one overload runs the insert or update at
 * once and returns the helper's result string, and the other fills the query through ref and
 * returns the parameters for the caller to run. Insert and update are separate, so the caller must
 * know whether a name already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class SettingNewClass
    {

        #region To Get Shop Details

        /// <summary>
        /// To Get Shop Details
        /// </summary>
        public static DataTable getCompleteShopDetails()
        {
            string strErrorMessage = "";
            string strQuery = "";
            // Active is compared with the text literal '1'; rows with any other Active value, or
            // null, are left out.
            strQuery = "select * from tblSettingsNew where Active = '1'";


            List<OleDbParameter> lstParams = new List<OleDbParameter>();

            DataTable dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessage);
            return dtTemp;

        }
        #endregion

        #region To Get Entire Settings Table

        /// <summary>
        /// To get the Settings Table as it is
        /// </summary>
        public static DataTable getCompleteSettingsTable()
        {
            string strErrorMessagce = "";
            // Returns every column and row unchanged, with no filter on Active.
            string strQuery = "select * from tblSettingsNew";
            DataTable dtTemp = new DataTable();
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }


        /// <summary>
        /// To Get the complete Settings Table
        /// </summary>
        public static DataTable getCompleteTableExceptID()
        {
            string strErrorMessagce = "";
            // Only the name and value columns, leaving the other columns out.
            string strQuery = "select SettingName,SettingValue from tblSettingsNew";
            DataTable dtTemp = new DataTable();
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }


        /// <summary>
        /// To Get the Settings in the <Dictionary />
        /// </summary>
        public static Dictionary<string, string> return_Dictionary_getAllTheSettings()
        {
            string strErrorMessage = "";
            Dictionary<string, string> dicTemp = new Dictionary<string, string>();
            string strQuery = "select SettingName,SettingValue from tblSettingsNew";
            DataTable dtTemp = new DataTable();
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessage);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // row[0] and row[1] follow the select order, name then value; ToDictionary throws
                // ArgumentException if two rows share a SettingName, and a null name becomes an
                // empty-string key.
                return (dtTemp.AsEnumerable().ToDictionary<DataRow, string, string>(row => row[0].ToString(), row => row[1].ToString()));

            }

            // A null or empty table gives an empty dictionary, so callers must handle missing
            // keys.
            return dicTemp;

        }
        #endregion


        #region Add Row to the Table

        /// <summary>
        /// To Add a Row to Settings Table
        /// </summary>
        public static string addRow(string strSettingName, string strSettingValue)
        {
            string strErrorMessage = "";
            string strQuery = "";
            // Nothing here checks for an existing row with the same name before inserting.
            strQuery = "insert into tblSettingsNew(SettingName,SettingValue) values(@SettingName,@SettingValue)";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("SettingName", strSettingName));
            lstParams.Add(new OleDbParameter("SettingValue", strSettingValue));

            // The helper's result string is returned as it is, without checking it, and the error
            // text is dropped.
            string strInsertResult = SQLHelper.RunCommand(strQuery, lstParams, ref strErrorMessage);
            return strInsertResult;
        }

        /// <summary>
        /// To Return the Parameters for Adding a Row to the Settings List
        /// </summary>
        public static List<OleDbParameter> addRow(string strPrintFormat, string strSettingValue, ref string strQuery)
        {
            // Builds the same insert without running it; strPrintFormat is stored as the
            // SettingName.
            strQuery = "insert into tblSettingsNew(SettingName,SettingValue) values(@SettingName,@SettingValue)";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("SettingName", strPrintFormat));
            lstParams.Add(new OleDbParameter("SettingValue", strSettingValue));
            return lstParams;
        }

        /// <summary>
        /// To Edit the Setting Value in the Database for a particular Value
        /// </summary>
        public static string editRow(string strSettingName, string strSettingValue)
        {
            string strErrorMessage = "";
            string strQuery = "";
            // Updates the value of every row with this SettingName; if none exists nothing is
            // inserted, so a new setting must go through addRow first.
            strQuery = "Update tblSettingsNew set SettingValue  = @SettingValue where SettingName = @SettingName";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            // SettingValue is added before SettingName because @SettingValue comes first in the
            // statement and OleDb binds by position; swapping the two lines would set the value to
            // the name and match rows on the value.
            lstParams.Add(new OleDbParameter("SettingValue", strSettingValue));
            lstParams.Add(new OleDbParameter("SettingName", strSettingName));

            string strEditResult = SQLHelper.RunCommand(strQuery, lstParams, ref strErrorMessage);
            return strEditResult;
        }

        /// <summary>
        /// To Return the Parameters for Editing the Setting Value in the DB based on the Setting Name.
        /// </summary>
        public static List<OleDbParameter> editRow(string strSettingName, string strSettingValue, ref string strQuery)
        {
            // Deferred form of the same update; the parameter order is kept for the same reason.
            strQuery = "Update tblSettingsNew set SettingValue  = @SettingValue where SettingName = @SettingName";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("SettingValue", strSettingValue));
            lstParams.Add(new OleDbParameter("SettingName", strSettingName));
            return lstParams;
        }


        #endregion

        #region To Get All The Records - Based on the Column Name and the String Passed in the Query


        /// <summary>
        /// To Get All the Rows in Settings Table based on the particularColumn
        /// </summary>
        public static DataTable getAllTheRecordsBasedOnThisColumn(string ColumnName, string strValue)
        {
            string strErrorMessagce = "";
            DataTable dtTemp = new DataTable();
            // A column name cannot be a parameter, so it is concatenated into the SQL; it must be
            // non-empty and contain only letters, digits and underscores, or an empty table is
            // returned without a query.
            if (string.IsNullOrEmpty(ColumnName) || !ColumnName.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                return dtTemp;
            // For ColumnName "SettingName" this gives "select * from tblSettingsNew where
            // SettingName= @SettingName", with strValue bound to that placeholder.
            string strQuery = "select * from tblSettingsNew where " + ColumnName + "= @" + ColumnName;
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter(ColumnName, strValue));
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }

        /// <summary>
        /// To Get the Setting Value for particular Setting name 
        /// </summary>
        public static string getSettingValueForThisSettingName(string strSettingName)
        {
            string strErrorMessagce = "";
            string strQuery = "select * from tblSettingsNew where SettingName = @SettingName";
            DataTable dtTemp = new DataTable();
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("SettingName", strSettingName));
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // Only the first match is read; a missing name and a stored empty value both yield
                // "", so callers cannot tell them apart.
                return dtTemp.Rows[0]["SettingValue"].ToString();
            }
            return "";
        }

        #endregion


    }
}
