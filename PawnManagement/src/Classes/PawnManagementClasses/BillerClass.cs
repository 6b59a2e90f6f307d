using System.Data;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Billers in tblBiller; the one flagged DefaultValue = 'Y' is chosen at start-up.
    /// </summary>
    class BillerClass
    {
        /// <summary>
        /// "" when no biller is the default.
        /// </summary>
        public static string getDefaultValue()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select BillerName from tblBiller where DefaultValue = 'Y'", ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["BillerName"].ToString() : "";
        }
    }
}
