/*
 * Reads and writes message templates in tblTemplate through SQLHelper, with one static method per
 * query. Add and edit return true only when the helper answers "Done", and they pass its error
 * text back through the ref argument. Delete returns the helper's string itself, and the read
 * methods discard any error text. A template counts as active when its Active column holds 'Y',
 * and the active-only queries and the body lookup filter on that value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Net.Mail;
using SmsLibrary;

namespace PawnManagement
{
    class TemplateClass
    {
        /// <summary>
        /// CreatedOn is stamped with the local time here, and the full listing sorts on it. OleDb
        /// binds parameters by position, so this list must stay in the same order as the
        /// placeholders in the INSERT.
        /// </summary>
        public static bool return_True_If_Template_Added_Successfully(string TemplateName, string TemplateBody, 
            string Active, string CreatedBy, ref string strErrorMessage)
        {
            string strInsertCommand = @"INSERT INTO tblTemplate
          (
            TemplateName,
            TemplateBody,
            Active,
            CreatedBy,
            CreatedOn
          )
          VALUES
          (
            @TemplateName,
            @TemplateBody,
            @Active,
            @CreatedBy,
            @CreatedOn
          )";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>()
          {
            new OleDbParameter("TemplateName", TemplateName),
            new OleDbParameter("TemplateBody", TemplateBody),
            new OleDbParameter("Active", Active),
            new OleDbParameter("CreatedBy", CreatedBy),
            new OleDbParameter("CreatedOn", DateTime.Now)
          };

            string Result = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero
                (strInsertCommand, sqlParameters, ref strErrorMessage);

            return Result == "Done";
        }

        /// <summary>
        /// TemplateId goes last because its placeholder is last in the statement, and CreatedBy and
        /// CreatedOn are not touched. The result is false whenever the helper does not answer
        /// "Done", with any error text placed in strErrorMessage.
        /// </summary>
        public static bool return_True_If_Template_Edited_Successfully(int TemplateId, string TemplateName, 
            string TemplateBody, string Active, ref string strErrorMessage)
        {
            string strUpdateCommand = @"UPDATE tblTemplate SET
            TemplateName = @TemplateName,
            TemplateBody = @TemplateBody,
            Active = @Active
          WHERE TemplateId = @TemplateId";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>()
          {
            new OleDbParameter("TemplateName", TemplateName),
            new OleDbParameter("TemplateBody", TemplateBody),
            new OleDbParameter("Active", Active),
            new OleDbParameter("TemplateId", TemplateId)
          };

            string Result = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero
                (strUpdateCommand, sqlParameters, ref strErrorMessage);

            return Result == "Done";
        }

        /// <summary>
        /// The helper's string comes back unchanged, so callers compare it with "Done" themselves;
        /// the error text stays in a local and is dropped.
        /// </summary>
        public static string return_True_DeleteFrom_tblTemplate(int TemplateId)
        {
            string strErrorMessage = "";
            string SQLCommand = @"DELETE FROM tblTemplate WHERE TemplateId = @TemplateId";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>()
          {
            new OleDbParameter("TemplateId", TemplateId)
          };

            return SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero
                (SQLCommand, sqlParameters, ref strErrorMessage);
        }

        /// <summary>
        /// Newest first by CreatedOn, with inactive templates included.
        /// </summary>
        public static DataTable return_DataTable_get_All_Templates()
        {
            string strErrorMessage = "";
            string strCommand = @"SELECT * FROM tblTemplate ORDER BY CreatedOn DESC";

            return SQLHelper.GetDataTable(strCommand, new List<OleDbParameter>(), ref strErrorMessage);
        }

        public static DataTable return_DataTable_get_Active_Templates()
        {
            string strErrorMessage = "";
            string strCommand = @"SELECT * FROM tblTemplate WHERE Active = 'Y'";

            return SQLHelper.GetDataTable(strCommand, new List<OleDbParameter>(), ref strErrorMessage);
        }

        public static DataTable return_DataTable_get_Template_By_Id(int TemplateId)
        {
            string strErrorMessage = "";
            string strCommand = @"SELECT * FROM tblTemplate WHERE TemplateId = @TemplateId";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>()
          {
            new OleDbParameter("TemplateId", TemplateId)
          };

            return SQLHelper.GetDataTable(strCommand, sqlParameters, ref strErrorMessage);
        }

        /// <summary>
        /// Takes the first column of each row. A null table and an empty one both give an empty
        /// list, never null.
        /// </summary>
        public static List<string> return_List_Of_Active_TemplateNames()
        {
            string strErrorMessage = "";
            string strCommand = @"SELECT TemplateName FROM tblTemplate WHERE Active = 'Y'";

            DataTable Result = SQLHelper.GetDataTable(strCommand, new List<OleDbParameter>(), ref strErrorMessage);

            if (Result != null && Result.Rows.Count > 0)
            {
                return Result.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            else
                return new List<string>();
        }

        /// <summary>
        /// Only an active template matches, and if several share the name the first returned row
        /// wins. An empty string means none was found, which a caller cannot tell apart from an
        /// empty body.
        /// </summary>
        public static string return_string_get_TemplateBody_By_Name(string TemplateName)
        {
            string strErrorMessage = "";
            string strCommand = @"SELECT TemplateBody FROM tblTemplate WHERE TemplateName = @TemplateName AND Active = 'Y'";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>()
          {
            new OleDbParameter("TemplateName", TemplateName)
          };

            DataTable Result = SQLHelper.GetDataTable(strCommand, sqlParameters, ref strErrorMessage);

            if (Result != null && Result.Rows.Count > 0)
            {
                return Result.Rows[0]["TemplateBody"].ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Inactive templates count too, since this query does not filter on Active; a null result
        /// reads as the name not existing.
        /// </summary>
        public static bool return_True_If_TemplateName_Exists(string TemplateName)
        {
            string strErrorMessage = "";
            string strCommand = @"SELECT TemplateId FROM tblTemplate WHERE TemplateName = @TemplateName";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>()
          {
            new OleDbParameter("TemplateName", TemplateName)
          };

            DataTable Result = SQLHelper.GetDataTable(strCommand, sqlParameters, ref strErrorMessage);

            return Result != null && Result.Rows.Count > 0;
        }
    }
}
