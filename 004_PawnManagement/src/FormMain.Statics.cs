using System;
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
        public static DataGridViewAutoSizeColumnsMode PledgeScreenColumnWidthSetting = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        /// <summary>
        /// Until a licence sets it, no bill date is before it, so no pledge can be saved.
        /// </summary>
        public static DateTime licenceValidTill = DateTime.MinValue;
    }
}
