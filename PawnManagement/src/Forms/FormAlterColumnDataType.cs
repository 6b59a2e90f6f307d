/*
 * Compares a fixed list of table columns in an OLE DB database with the data type each should have
 * and, when asked, changes them with ALTER TABLE ... ALTER COLUMN statements. The static
 * dtAlterTable is the shared state: addColumns builds its columns once, addRows refills the list
 * of target columns, and Alter_dtAlterTable reads each column's current type from the OLE DB
 * schema and writes Status and Remarks back into the same rows. return_true_IF_AlterDataTypeNeeded
 * runs that sequence in ALTER mode with no UI. In the form, Load runs it in LOAD mode to show the
 * current types, and Alter Datatype reruns ALTER on the rows already loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PawnManagement;
using PawnManagement.Forms;
using System.Data.OleDb;



namespace PawnManagement.Forms
{
    public partial class FormAlterColumnDataType : Form
    {
        public FormAlterColumnDataType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Uses "where 1 = 0" so the query returns no rows but still fills dt1's column metadata,
        /// then turns the .NET type and MaxLength into the same type words used in dtAlterTable.
        /// Returns "" when the helper gives back null.
        /// </summary>
        private string getDatatypeof(string TableName, string columnName)
        {
            string strMessage = "";
            string str1 =
                        "select " + columnName + " from " + TableName + " where 1 = 0";
            DataTable dt1 = new DataTable();
            dt1 = SQLHelper.GetDataTable(str1, ref strMessage);
            if (dt1 != null)
            {
                return getDataTypeOfTheColumnFromThisString(dt1.Columns[columnName].DataType.ToString(), dt1.Columns[columnName].MaxLength);
            }
            return "";
        }
        /// <summary>
        /// A string column is reported as Memo only when MaxLength is -1. Any other length, for
        /// example 50, still gives "Text(255)". Types not listed give "".
        /// </summary>
        private string getDataTypeOfTheColumnFromThisString(string str, int imaxLength)
        {
            if (str.Equals("System.Int32"))
                return "Number";
            else if (str.Equals("System.DateTime"))
                return "DateTime";
            else if (str.Equals("System.Double"))
                return "Double";
            else if (str.Equals("System.String"))
                return imaxLength == -1 ? "Memo" : "Text(255)";
            else
                return "";
        }
        /// <summary>
        /// The restriction array follows the OLE DB Columns schema order (catalog, schema, table,
        /// column). A missing table or column yields no rows and returns "", and "" never equals
        /// any expected type in addRows, so ALTER mode will still try to alter it.
        /// </summary>
        private static string getDatatypeof1(string TableName, string columnName)
        {
            string strDBConnectionString = SQLHelper._strDBConnectionString;


            using (OleDbConnection con = new OleDbConnection(strDBConnectionString))
            {
                con.Open();
                object[] restrictions = { null, null, TableName, columnName };

                DataTable schemaTable = con.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Columns,
                    restrictions
                );

                if (schemaTable.Rows.Count > 0)
                {
                    DataRow row = schemaTable.Rows[0];
                    int dataType = Convert.ToInt32(row["DATA_TYPE"]);
                    long flags = Convert.ToInt64(row["COLUMN_FLAGS"]);
                    // Both Text and Memo report type code 130, so this flag is the only thing that
                    // tells them apart.
                    bool isLong = (flags & 0x0080) != 0; // MEMO/LONG bit


                    string match = getDataTypeFromSchema1(dataType, isLong);
                    return match;
                }
            }
            return "";

        }
        /// <summary>
        /// The codes are ADO/OLE DB type codes. Single and currency fall through to "" like any
        /// unlisted code.
        /// </summary>
        private static string getDataTypeFromSchema1(int dataTypeCode, bool isLong)
        {
            switch (dataTypeCode)
            {
                case 3: // adInteger
                    return "Number";
                case 7: // adDate
                    return "DateTime";
                case 5: // adDouble
                    return "Double";
                case 130: // adWChar / adVarWChar / adLongVarWChar
                    return isLong ? "Memo" : "Text(255)";
                case 4: // adSingle 
                    break;
                case 6: // adCurrency
                    break;
            }
            return "";
        }
        /// <summary>
        /// Returns true only when at least one row ends as FAILED after every needed alteration has
        /// been tried. If all alterations succeed or none are needed, it returns false.
        /// </summary>
        public static bool return_true_IF_AlterDataTypeNeeded()
        {
            addColumns();
            addRows();
            Alter_dtAlterTable("ALTER");
            if (  dtAlterTable != null && dtAlterTable.Rows.Count > 0)
            {
                return dtAlterTable.Rows.Count > 0 && dtAlterTable.AsEnumerable().Any(r => r.Field<string>("Status") == "FAILED");
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The check on "TableName" stops repeated calls from adding the same columns again, which
        /// DataTable would reject with an exception.
        /// </summary>
        private static void addColumns()
        {
            if (!dtAlterTable.Columns.Contains("TableName"))
            {
                dtAlterTable.Columns.Add("TableName");
                dtAlterTable.Columns.Add("ColumnName");
                dtAlterTable.Columns.Add("PreviousDataType");
                dtAlterTable.Columns.Add("CurrentDataType");
                dtAlterTable.Columns.Add("NewDataTypeExpected");
                dtAlterTable.Columns.Add("Status");
                dtAlterTable.Columns.Add("Remarks");

            }
        }
        /// <summary>
        /// Static, so the same rows are shared by every form instance and by the static check, and
        /// the grid is bound to this exact object.
        /// </summary>
        public static DataTable dtAlterTable = new DataTable();
        private static void addRows()
        {
            // Rows.Add fills the first five columns by position: table, column, expected old type,
            // blank current type and target type. Status and Remarks start as DBNull.
            dtAlterTable.Rows.Clear();
            dtAlterTable.Rows.Add("tblOrder", "ColumnOrder", "Text(255)", "", "Memo");
            dtAlterTable.Rows.Add("tblOrder", "HideColumns", "Text(255)", "", "Memo");
            dtAlterTable.Rows.Add("tblLogin", "Permissions", "Text(255)", "", "Memo");
            dtAlterTable.Rows.Add("tblSmsTemplate", "Template", "Text(255)", "", "Memo");
            dtAlterTable.Rows.Add("tblEstimate", "EstimateNumber", "Text(255)", "", "Number");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "EstimateNumber", "Text(255)", "", "Number");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "Weight", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "Wastage", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "MakingCharge", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "Rate", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "amount", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "Discount", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblEstimateParticulars", "FinalAmount", "Double", "", "Text(255)");
            dtAlterTable.Rows.Add("tblVersion", "UpdatedOn", "Text(255)", "", "DateTime");
            dtAlterTable.Rows.Add("tblBankPledge", "Amount", "Text(255)", "", "Double");
            dtAlterTable.Rows.Add("tblInterestReceived", "Amount", "Text(255)", "", "Double");
            dtAlterTable.Rows.Add("tblVouchers", "VoucherNumber", "Double", "", "Text(255)");
        }
        /// <summary>
        /// Any mode other than "ALTER" only records the current type. In LOAD mode a row that needs
        /// a change keeps an empty Status and Remarks, while a matching row gets SUCCESS / NOT
        /// NEEDED in either mode.
        /// </summary>
        private static void Alter_dtAlterTable(string strLoadOrAlter)
        {

            foreach (DataRow dr in dtAlterTable.Rows)
            {
                try
                {

                    string strTableName, strPreviousDataType;
                    string strColumnName = "";
                    strTableName = dr["TableName"].ToString();
                    strColumnName = dr["ColumnName"].ToString();
                    strPreviousDataType = dr["PreviousDataType"].ToString();
                    string strDataType = getDatatypeof1(strTableName, strColumnName);
                    dr["CurrentDataType"] = strDataType;
                    // Example: if tblEstimate.EstimateNumber reads as "Text(255)" but "Number" is
                    // expected, ALTER mode runs "alter table tblEstimate   alter column
                    // EstimateNumber Number".
                    if (strDataType != dr["NewDataTypeExpected"].ToString())
                    {
                        if (strLoadOrAlter == "ALTER")
                        {
                            string strMessage = "";
                            string strQuery = "";
                            strQuery = "alter table " + dr["TableName"].ToString() + "   alter column " + dr["ColumnName"]?.ToString() + " " + dr["NewDataTypeExpected"].ToString();

                            string str = SQLHelper.RunCommand(strQuery, ref strMessage);

                            // Any return value other than "Done" marks the row FAILED.
                            if (str == "Done")
                            {
                                dr["Status"] = "SUCCESS";
                                dr["Remarks"] = "DONE";
                            }
                            else
                            {
                                dr["Status"] = "FAILED";
                                dr["Remarks"] = "NOT ALTERED";
                            }
                        }
                    }
                    else
                    {
                        dr["Status"] = "SUCCESS";
                        dr["Remarks"] = "NOT NEEDED";
                    }
                }
                catch (Exception ex)
                {
                    dr["Status"] = "FAILED";
                    dr["Remarks"] = "NOT ALTERED";
                    FormDisplayException FDE = new FormDisplayException(ex);
                    FDE.Show();
                }
            }
        }

        private void FormAlterColumnDataType_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting DataSource to null first makes the grid rebind and show the updated Status
        /// values. The rows are not rebuilt here, so if dtAlterTable is still empty the loop does
        /// nothing.
        /// </summary>
        private void btnAlterDataTypes_Click(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
            Alter_dtAlterTable("ALTER");

            dataGridView1.DataSource = dtAlterTable;
        }

        /// <summary>
        /// Rebuilds the list before reading, so clicking Load again clears Status and Remarks left
        /// by an earlier alter.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            addColumns();
            addRows();
            Alter_dtAlterTable("LOAD");
            dataGridView1.DataSource = dtAlterTable;
        }
    }
}
