/*
 * Manages rows of tblMessageTemplate through SQLHelper. Active ('Y'/'N') serves as a soft-delete
 * flag, and DefaultTemplate ('Y'/'N') marks the default. Reads return DataTables of active rows;
 * writes return whatever SQLHelper.RunCommand returns, and each timestamp is DateTime.Now at call
 * time. Removal only flips Active, so a soft-deleted row keeps its data and RestoreTemplate brings
 * it back. CanDeleteTemplate is a separate check that a caller can make before soft-deleting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class MessageTemplateClass
    {
        public static DataTable GetAllActiveTemplates(string orderByColumn)
        {
            string output = "";
            // The column list is spliced into the SQL, so it is kept only if it is non-blank and
            // made of letters, digits, underscores, spaces and commas. "TemplateName, ID" or
            // "Purpose DESC" pass, while anything with a semicolon, quote or bracket falls back to
            // ordering by ID.
            if (string.IsNullOrWhiteSpace(orderByColumn) || !orderByColumn.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == ' ' || ch == ','))
                orderByColumn = "ID";
            string sql = @"
                SELECT *
                FROM tblMessageTemplate
                WHERE Active = 'Y'
                ORDER BY " + orderByColumn;
            return SQLHelper.GetDataTable(sql, new List<OleDbParameter>(), ref output);
        }

        public static DataTable GetActiveTemplatesByServiceProvider(int serviceProviderId)
        {
            string output = "";
            string sql = @"
                SELECT *
                FROM tblMessageTemplate
                WHERE ServiceProviderId = @ServiceProviderId
                  AND Active = 'Y'";
            List<OleDbParameter> parameters = new List<OleDbParameter>
            {
                new OleDbParameter("ServiceProviderId", serviceProviderId)
            };
            return SQLHelper.GetDataTable(sql, parameters, ref output);
        }


        public static string AddMessageTemplate(
            int serviceProviderId,
            string channel,
            string purpose,
            string senderId,
            string templateName,
            string template,
            string variables,
            string url,
            string templateId,
            string createdBy)
        {
            // New templates always start active and non-default, and their edit fields are set
            // equal to their creation fields.
            string output = "";
            string sql = @"
                INSERT INTO tblMessageTemplate
                (ServiceProviderId, Channel, Purpose, SenderId,
                 TemplateName, Template, Variables, Url, TemplateId,
                 DefaultTemplate, Active,
                 EditedBy, EditedOn, CreatedBy, CreatedOn)
                VALUES
                (@ServiceProviderId, @Channel, @Purpose, @SenderId,
                 @TemplateName, @Template, @Variables, @Url, @TemplateId,
                 'N', 'Y',
                 @CreatedBy, @CreatedOn, @CreatedBy, @CreatedOn)";
            // Parameters bind to the placeholders by position, so @CreatedBy and @CreatedOn, each
            // written twice (EditedBy/EditedOn, then CreatedBy/CreatedOn), are given twice.
            List<OleDbParameter> parameters = new List<OleDbParameter>
            {
                new OleDbParameter("ServiceProviderId", serviceProviderId),
                new OleDbParameter("Channel", channel),
                new OleDbParameter("Purpose", purpose),
                new OleDbParameter("SenderId", senderId),
                new OleDbParameter("TemplateName", templateName),
                new OleDbParameter("Template", template),
                new OleDbParameter("Variables", variables),
                new OleDbParameter("Url", url),
                new OleDbParameter("TemplateId", templateId),
                new OleDbParameter("CreatedBy", createdBy),
                new OleDbParameter("CreatedOn", DateTime.Now),
                new OleDbParameter("CreatedBy", createdBy),
                new OleDbParameter("CreatedOn", DateTime.Now)
            };
            return SQLHelper.RunCommand(sql, parameters, ref output);
        }

        public static string UpdateMessageTemplate(
            int id,
            string templateName,
            string template,
            string variables,
            string url,
            string editedBy)
        {
            string output = "";
            string sql = @"
                UPDATE tblMessageTemplate
                SET TemplateName = @TemplateName,
                    Template = @Template,
                    Variables = @Variables,
                    Url = @Url,
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                WHERE ID = @ID
                  AND Active = 'Y'";
            // Only name, body, variables and URL change; provider, channel, purpose, sender and
            // template ID keep their values. Because of AND Active = 'Y', editing a soft-deleted
            // row changes nothing. ID is added last to match the position of its WHERE
            // placeholder.
            List<OleDbParameter> parameters = new List<OleDbParameter>
            {
                new OleDbParameter("TemplateName", templateName),
                new OleDbParameter("Template", template),
                new OleDbParameter("Variables", variables),
                new OleDbParameter("Url", url),
                new OleDbParameter("EditedBy", editedBy),
                new OleDbParameter("EditedOn", DateTime.Now),
                new OleDbParameter("ID", id)
            };
            return SQLHelper.RunCommand(sql, parameters, ref output);
        }

        public static string SoftDeleteTemplate(int id, string editedBy)
        {
            string output = "";
            // There is no Active filter, so a row that is already inactive is still updated, which
            // refreshes EditedBy and EditedOn. DefaultTemplate is left as it was.
            string sql = @"
                UPDATE tblMessageTemplate
                SET Active = 'N',
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                WHERE ID = @ID";
            List<OleDbParameter> parameters = new List<OleDbParameter>
            {
                new OleDbParameter("EditedBy", editedBy),
                new OleDbParameter("EditedOn", DateTime.Now),
                new OleDbParameter("ID", id)
            };
            return SQLHelper.RunCommand(sql, parameters, ref output);
        }

        public static string RestoreTemplate(int id, string editedBy)
        {
            string output = "";
            // Active returns to 'Y', but DefaultTemplate keeps whatever it held when the row was
            // deactivated, because SetDefaultTemplate only clears active rows. A restored former
            // default can therefore sit beside the current one, and GetDefaultTemplate then
            // returns both.
            string sql = @"
                UPDATE tblMessageTemplate
                SET Active = 'Y',
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                WHERE ID = @ID";
            List<OleDbParameter> parameters = new List<OleDbParameter>
            {
                new OleDbParameter("EditedBy", editedBy),
                new OleDbParameter("EditedOn", DateTime.Now),
                new OleDbParameter("ID", id)
            };
            return SQLHelper.RunCommand(sql, parameters, ref output);
        }

        public static void SetDefaultTemplate(int templateId)
        {
            string output = "";
            // The chosen row is marked first, then every other active row is cleared. If the
            // chosen ID is inactive or missing, the first update changes nothing and the second
            // still clears the rest, which leaves no active default. Inactive rows are untouched
            // by both updates, and neither RunCommand result is checked.
            SQLHelper.RunCommand(
                "UPDATE tblMessageTemplate SET DefaultTemplate = 'Y' WHERE ID = @ID AND Active = 'Y'",
                new List<OleDbParameter> { new OleDbParameter("ID", templateId) },
                ref output);

            SQLHelper.RunCommand(
                "UPDATE tblMessageTemplate SET DefaultTemplate = 'N' WHERE ID <> @ID AND Active = 'Y'",
                new List<OleDbParameter> { new OleDbParameter("ID", templateId) },
                ref output);
        }

        public static DataTable GetDefaultTemplate()
        {
            string output = "";
            // Returns every active row flagged 'Y'. The result is empty when the default has been
            // soft-deleted.
            string sql = @"
                SELECT *
                FROM tblMessageTemplate
                WHERE DefaultTemplate = 'Y'
                  AND Active = 'Y'";
            return SQLHelper.GetDataTable(sql, ref output);
        }

        public static bool CanDeleteTemplate(int id)
        {
            string output = "";
            // Returns true only when the ID exists and its flag is anything but 'Y', so a null
            // flag, read as an empty string, counts as deletable. An unknown ID or a null table
            // gives false.
            string sql = "SELECT DefaultTemplate FROM tblMessageTemplate WHERE ID = @ID";
            DataTable dt = SQLHelper.GetDataTable(sql, new List<OleDbParameter> { new OleDbParameter("ID", id) }, ref output);
            if (dt != null && dt.Rows.Count > 0)
                return dt.Rows[0]["DefaultTemplate"].ToString() != "Y";
            return false;
        }
    }
}
