/*
 * Sets up a menu renderer with custom highlight colors and declares the static settings shared by
 * FormMain. MyRenderer passes a MyColors table to its base, so drawing logic stays inherited and
 * only the chosen colors change. The public static fields follow, and each holds its default until
 * other code assigns it.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Only the constructor is customised. Handing a new MyColors to the base constructor is
        /// what makes menus using this renderer draw with the overridden colors.
        /// </summary>
        private class MyRenderer : ToolStripProfessionalRenderer
        {
            public MyRenderer() : base(new MyColors()) 
            {
            }

        }

        /// <summary>
        /// Only three colors are overridden here. Every other menu color falls back to the
        /// ProfessionalColorTable defaults, so other parts of the menu keep the standard look.
        /// </summary>
        private class MyColors : ProfessionalColorTable
        {
            public override Color MenuItemSelected 
            {
                get { return Color.LightBlue; }
            }
            /// <summary>
            /// The gradient begin and end pair applies where a selected item is painted with a
            /// gradient. It runs from light gray to white, while MenuItemSelected above gives the
            /// solid light blue highlight.
            /// </summary>
            public override Color MenuItemSelectedGradientBegin
            {
                get { return Color.LightGray; }
            }
            public override Color MenuItemSelectedGradientEnd
            {
                get {return Color.White; }
            }
        }
        /// <summary>
        /// These flags are static, so a single value is shared by every FormMain instance and by
        /// any code in the process that reads them. Most start false.
        /// </summary>
        public static bool boolPledgeScreenSimple = false;
        public static bool boolShowSidePanel = false;
        public static bool boolAutoOnfingerPrint = false;
        public static bool boolquickRelease = false;
        public static bool boolReduceFirstMonthInterst = true;
        public static bool boolUseFingerPrint = false;
        public static bool boolwithIndividualWeight = false;
        public static bool boolRemindIfNameAndAddressSame = false;
        public static bool boolRemindIfNameAddressAndDoorNumberSame = false;
        public static bool boolIncludeNoticeChargeInRedemptionScreen = false;
        public static bool boolIncludeNoticeChargeInPledgeScreen = false;
        /// <summary>
        /// From here to boolUndoRedemption, plus boolReduceFirstMonthInterst above, the flags start
        /// true. These features are on until a setting turns them off.
        /// </summary>
        public static bool boolDisplayPledgeReportsTotal = true;
        public static bool boolSkipArticlesType = true;
        public static bool boolPrintCustomerPhotoInOfficeCopy = true;
        public static bool boolPrintCustomerPhotoInCustomerCopy = true;
        public static bool boolPrintJewelPhotoInOfficeCopy = true;
        public static bool boolPrintJewelPhotoInCustomerCopy = true;
        public static bool boolDeletePledge = true;
        public static bool boolUndoRedemption = true;

        public static string HideLicense = "";
        public static string strOnlineBackup = "";
        public static string strShopCode = "";
        public static string BillerName = "";
        /// <summary>
        /// Settings are kept as text, so the notice charges below start as the string "0". They
        /// would need parsing before any arithmetic.
        /// </summary>
        public static string addEditCustomerSetting = "SIMPLE";
        public static string NoticeChargeInPledgeScreen = "0";
        public static string NoticeChargeInRedemptionScreen = "0";
        public static string searchOption = "SIMPLE";
        public static string strReleaseInterestSetting = "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY";
        public static string strPawnTicketStatus = "DONT ASK";
        public static string memberType = "";
        public static string Language = "";
        public static string BillNumberSeries = "";
        public static string CameraSetting = "";
        public static string strPrintEstimateBill = "";
        /// <summary>
        /// Each of these screen settings defaults to the same value, "Articles".
        /// </summary>
        public static string PledgeExpiringTodayScreen = "Articles";
        public static string PledgeExpriringThisMonthScreen = "Articles";
        public static string ViewCustomersScreen = "Articles";
        public static string RemoveDuplicateCustomerScreen = "Articles";
        public static string PledgeScreen = "Articles";
        public static string PledgeReportsScreen = "Articles";
        public static string LedgerScreen = "Articles";
        public static string PledgeInLossScreen = "Articles";
        public static string NoticeScreen = "Articles";
        public static string RedemptionReportsScreen = "Articles";
        public static string AuctionReportsScreen = "Articles";
        public static string BankInsideOutsideScreen = "Articles";
        public static string startUpPath = "";
        public static string strWastageCalculationType = "";
        public static string strMenuSetting = "OFF";
        public static string strPledgeWithoutBackgroundWorker = "";
        public static string strSMSUserName = "";
        public static string strSMSHash = "";
        public static string strSMSSender = "";
        public static string strSmsApiKey = "";
        public static string strPrintOfficeCopy = "YES AFTER ASKING";
        public static string strPrintCustomerCopy = "YES AFTER ASKING";
        public static string strViewCustomerDetailsScreenColumnWidthSetting = "";
        public static string strPledgeScreenColumnWidthSetting = "";
        /// <summary>
        /// The tables are created empty, with no columns, and the lists start empty rather than
        /// null. Callers can therefore add to them or iterate them without a null check.
        /// </summary>
        public static DataTable dtShopCodes = new DataTable();
        public static DataTable dtJewelleryCompanyCodes = new DataTable();
        public static DataTable dtMultipleRelease = new DataTable();
        public static List<string> lstShopCodes = new List<string>();
        public static List<string> lstJewelleryCompanyCodes = new List<string>();
        public static List<string> lsttoRelease = new List<string>();
        /// <summary>
        /// Both dictionaries use the default ordinal comparer, so keys are case-sensitive. Calling
        /// Add with a key that already exists throws, while assigning through the indexer
        /// overwrites the old value.
        /// </summary>
        public static Dictionary<string, string> dictSettings = new Dictionary<string, string>();
        public static Dictionary<string, string> dictLicenseDetails = new Dictionary<string, string>();
    }
}
