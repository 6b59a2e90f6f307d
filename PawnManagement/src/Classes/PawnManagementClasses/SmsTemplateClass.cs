/*
 * Static data-access helpers for the tblSmsTemplate table. Each method builds an SQL string with
 * OleDbParameter values and passes it to SQLHelper.GetDataTable for reads or SQLHelper.RunCommand
 * for writes. Reads return the DataTable or the template text, and writes return whatever string
 * RunCommand gives back. Column names and ORDER BY text are spliced into the SQL rather than
 * bound, so two private filters strip them down first. checkIfTemplateNameAlreadyExists is the
 * only method that logs the error message it gets back.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class SmsTemplateClass
    {
        /// <summary>
        /// Keeps only letters, digits and underscores, so "Template Name;" becomes "TemplateName"
        /// before it is concatenated into a WHERE clause and a parameter name. Null becomes an
        /// empty string.
        /// </summary>
        private static string safeColumnName(string name)
        {
            if (name == null) return "";
            return new string(name.Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
        }

        /// <summary>
        /// Keeps letters, digits, underscores, spaces, commas, dots and square brackets, so a
        /// multi-column list like "Purpose, [TemplateName] desc" passes through unchanged. Quotes,
        /// semicolons and dashes are removed.
        /// </summary>
        private static string safeOrderBy(string orderBy)
        {
            if (orderBy == null) return "";
            return new string(orderBy.Where(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == ' ' || ch == ',' || ch == '.' || ch == '[' || ch == ']').ToArray());
        }

        /// <summary>
        /// Returns the Template of the first row that has this Purpose and DefaultTemplate = 'Y'.
        /// It returns an empty string when the table is null, no row matches, or the value is
        /// empty.
        /// </summary>
        public static string getDefaultTemplate(string Purpose)
        {
            string strerrormsg = "";
            string S = " select Template from tblSmsTemplate where Purpose = @Purpose and DefaultTemplate = 'Y'";
            List<OleDbParameter> parameter = new List<OleDbParameter>();
            DataTable DT = new DataTable();

            // The OLE DB provider binds parameters by position, not by name, so the order of the
            // Add calls must follow the order of the @ placeholders in the SQL.
            parameter.Add(new OleDbParameter("Purpose",Purpose));

            DT = SQLHelper.GetDataTable(S, parameter, ref strerrormsg);

            if (DT != null)
            {
                if (DT.Rows.Count > 0)
                {
                    // A database NULL arrives as DBNull, which is not null, but its ToString gives
                    // "", so the next check turns it into the empty-string result.
                    if (DT.Rows[0]["Template"] != null)
                    {
                        if (DT.Rows[0]["Template"].ToString() != "")
                        {
                            return DT.Rows[0]["Template"].ToString();
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Runs two updates in order: the first sets 'Y' on the rows with this name and Purpose,
        /// and the second sets 'N' on every other row of the same Purpose. Rows of other purposes
        /// are left unchanged.
        /// </summary>
        public static void setDefaultTemplate(string TemplateName, string Purpose)
        {
            string strerrormsg = "";
            string sql = "update tblSmsTemplate set DefaultTemplate = @DefaultTemplate where TemplateName = @TemplateName and Purpose= @Purpose";

            // The parameters are listed in SET-then-WHERE order to match the positional binding.
            List<OleDbParameter> parameter = new List<OleDbParameter>();
            parameter.Add(new OleDbParameter("DefaultTemplate","Y"));
            parameter.Add(new OleDbParameter("TemplateName", TemplateName));
            parameter.Add(new OleDbParameter("Purpose", Purpose));

            string result = SQLHelper.RunCommand(sql, parameter , ref strerrormsg);


            string strerrormsg1 = "";
            string sql1 = "update tblSmsTemplate set DefaultTemplate = @DefaultTemplate where TemplateName <> @TemplateName and Purpose= @Purpose";

            List<OleDbParameter> parameter1 = new List<OleDbParameter>();
            parameter1.Add(new OleDbParameter("DefaultTemplate", "N"));
            parameter1.Add(new OleDbParameter("TemplateName", TemplateName));
            parameter1.Add(new OleDbParameter("Purpose", Purpose));

            string result1 = SQLHelper.RunCommand(sql1, parameter1, ref strerrormsg1);

        }
        /// <summary>
        /// Returns every column, sorted by the filtered ORDER BY text.
        /// </summary>
        public static DataTable getCompleteSmsTemplateTable(string OrderByColumnName1)
        {
            string strerrormsg = "";
            string S = "select * FROM tblSmsTemplate order by " + safeOrderBy(OrderByColumnName1) + "";
            List<OleDbParameter> parameter = new List<OleDbParameter>();
            DataTable DT = new DataTable();

            DT = SQLHelper.GetDataTable(S, parameter, ref strerrormsg);
            return DT;
        }
        /// <summary>
        /// Same as getCompleteSmsTemplateTable but limited to four columns, in the order
        /// TemplateName, Template, DefaultTemplate, Purpose.
        /// </summary>
        public static DataTable getSmsTemplateTable(string OrderByColumnName1)
        {
            string strerrormsg = "";
            string S = "select TemplateName,Template,DefaultTemplate,Purpose FROM tblSmsTemplate order by " + safeOrderBy(OrderByColumnName1) + "";
            List<OleDbParameter> parameter = new List<OleDbParameter>();
            DataTable DT = new DataTable();

            DT = SQLHelper.GetDataTable(S, parameter, ref strerrormsg);
            return DT;
        }
        public static DataTable getTheRecordsBasedOnThisColumn(string ColumnName, string strValue)
        {
            string strerrormsg = "";
            string S = "";
            DataTable DT = new DataTable();
            string safeColumn = safeColumnName(ColumnName);

            List<OleDbParameter> parameter = new List<OleDbParameter>();
            if (strValue == "")
            {
                S = "select Purpose,TemplateName,Template,DefaultTemplate from tblSmsTemplate";
            }
            else
            {
                S = "select Purpose,TemplateName,Template,DefaultTemplate from tblSmsTemplate where " + safeColumn + "= @" + safeColumn;
                parameter.Add(new OleDbParameter(safeColumn, strValue));
            }

            DT = SQLHelper.GetDataTable(S, parameter, ref strerrormsg);
            return DT;
        }

        /// <summary>
        /// Returns true as soon as any row has this TemplateName. When SQLHelper reports an error,
        /// the message is logged with FormMain.username and the current time, and the method
        /// returns false.
        /// </summary>
        public static bool checkIfTemplateNameAlreadyExists(string strTemplateName)
        {
            string strerrormsg = "";
            string S = "select Template from tblSmsTemplate where TemplateName = @TemplateName";
            DataTable DT = new DataTable();
            List<OleDbParameter> parameter = new List<OleDbParameter>();
            parameter.Add(new OleDbParameter("TemplateName", strTemplateName));
            DT = SQLHelper.GetDataTable(S,parameter, ref strerrormsg);

            if (strerrormsg != "")
            {
                PawnManagementClass.InsertIntoException("SmsTemplateClass.checkIfTemplateNameAlreadyExists", strerrormsg, FormMain.username, DateTime.Now.ToString());
            }
            else
            {
                if (DT != null)
                {
                    if (DT.Rows.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes by the numeric Id column and returns the result string from RunCommand.
        /// </summary>
        public static string deleteRowBasedOnThisID(double Id)
        {
            string strerrormsg = "";
            string result = "";

            string sql = "Delete from tblSmsTemplate where Id = @Id";


            List<OleDbParameter> parameter = new List<OleDbParameter>();
            parameter.Add(new OleDbParameter("Id", Id));


            result = SQLHelper.RunCommand(sql, parameter , ref strerrormsg);


            return result;
        }

        /// <summary>
        /// Inserts a single row with all eight columns, bound in the same order as the column list.
        /// </summary>
        public static string addSmsTemplate(string Purpose, string TemplateName, string Template , string DefaultTemplate, string EditedBy, DateTime EditedOn, string createdBy,DateTime createdOn)
        {
            string strerrormsg = "";

            string result = "";

            string sql = "insert into tblSmsTemplate(Purpose,TemplateName,Template,DefaultTemplate,EditedBy,EditedOn,CreatedBy,CreatedOn) values(@Purpose,@TemplateName,@Template,@DefaultTemplate,@EditedBy,@EditedOn,@CreatedBy,@CreatedOn)";


            List<OleDbParameter> parameter = new List<OleDbParameter>();
            parameter.Add(new OleDbParameter("Purpose",Purpose));
            parameter.Add(new OleDbParameter("TemplateName", TemplateName));
            parameter.Add(new OleDbParameter("Template", Template));
            parameter.Add(new OleDbParameter("DefaultTemplate", DefaultTemplate));
            parameter.Add(new OleDbParameter("EditedBy", EditedBy));
            // Dates are sent as strings in day/month/year order with a two-digit day and month and
            // a four-digit year, so the database has to read them in that order.
            parameter.Add(new OleDbParameter("EditedOn", EditedOn.ToString("dd/MM/yyyy")));
            parameter.Add(new OleDbParameter("CreatedBy",createdBy));
            parameter.Add(new OleDbParameter("CreatedOn", createdOn.ToString("dd/MM/yyyy")));



            result = SQLHelper.RunCommand(sql, parameter, ref strerrormsg);


            return result;
        }

        /// <summary>
        /// Changes TemplateName, Purpose, Template, EditedBy and EditedOn on every row whose
        /// TemplateName equals OldTemplateName. The DefaultTemplate flag and the Created columns in
        /// the table are not touched.
        /// </summary>
        public static string editSmsTemplate(string Purpose, string OldTemplateName, string NewTemplateName,string Template,string DefaultTemplate,string EditedBy,DateTime EditedOn, string createdBy, DateTime createdOn)
        {
            string strerrormsg = "";
            string result = "";

            string sql = "Update tblSmsTemplate " +
                "  set TemplateName = @NewTemplateName," +
                " Purpose = @Purpose , Template = @Template," +
                "EditedBy = @EditedBy,EditedOn = @EditedOn where " +
                "TemplateName = @OldTemplateName ";

            // The parameters follow the placeholder order: the SET values first, then
            // OldTemplateName for the WHERE clause.
            List<OleDbParameter> parameter = new List<OleDbParameter>();

            parameter.Add(new OleDbParameter("NewTemplateName", NewTemplateName));
            parameter.Add(new OleDbParameter("Purpose", Purpose));
            parameter.Add(new OleDbParameter("Template", Template));
            parameter.Add(new OleDbParameter("EditedBy", EditedBy));
            parameter.Add(new OleDbParameter("EditedOn", EditedOn.ToString("dd/MM/yyyy")));
            parameter.Add(new OleDbParameter("OldTemplateName", OldTemplateName));
            


            result = SQLHelper.RunCommand(sql, parameter , ref strerrormsg);

            return result;
        }


        /// <summary>
        /// Deletes every row whose filtered column equals strVAlue. The parameter takes the
        /// filtered column's name, matching the placeholder built on the line above.
        /// </summary>
        public static string deleteTemplateName(string columnName, string strVAlue)
        {
            string strerrormsg = "";
            string safeColumn = safeColumnName(columnName);
            string S = "dELETE from tblSmsTemplate where "+safeColumn+" =@" + safeColumn + "";
            List<OleDbParameter> parameter = new List<OleDbParameter>();

            parameter.Add(new OleDbParameter(safeColumn, strVAlue));

            string result = SQLHelper.RunCommand(S, parameter , ref strerrormsg);
            return result;

        }


    }
}
