using System;
using System.Data;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// FormMain's shared fields that the other screens and classes read and that no other part of
    /// FormMain declares.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// The signed-in user, written into every log and history row.
        /// </summary>
        public static string username = "";
        public static DateTime dateBillingDate = DateTime.Now;
        public static string strDefaultPrintFormatOfficeCopy = "";
        public static string strDefaultPrintFormatCustomerCopy = "";
        public static string strDefaultRedemptionPrintFormat = "";
        public static DataGridViewAutoSizeColumnsMode PledgeScreenColumnWidthSetting = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        /// <summary>
        /// Until a licence sets it, no bill date is before it, so no pledge can be saved.
        /// </summary>
        public static DateTime licenceValidTill = DateTime.MinValue;

        /// <summary>
        /// Run at start: the SMS gateway account that messages are sent with is Message Master's
        /// default account.
        /// </summary>
        public static void getSmsSettings()
        {
            DataTable dtSms = MessageMaster.getDefaultUserNameDataTable();
            if (dtSms != null && dtSms.Rows.Count > 0)
            {
                strSMSUserName = dtSms.Rows[0]["UserName"].ToString();
                strSMSHash = dtSms.Rows[0]["Hash"].ToString();
                strSmsApiKey = dtSms.Rows[0]["ApiKey"].ToString();
            }
        }
    }
}
