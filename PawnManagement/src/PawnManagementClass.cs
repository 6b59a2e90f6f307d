using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Helpers that every screen shares: the exception and history logs, the settings read at
    /// start-up (rokad, bill number series, articles, billers), bill number and date checks, the
    /// customer's release record and grid styling.
    /// </summary>
    static class PawnManagementClass
    {
        #region Logs

        /// <summary>
        /// The message already holds the stack trace, so none is stored apart. The time comes as
        /// DateTime.Now.ToString() and is read back in the same culture.
        /// </summary>
        public static void InsertIntoException(string strSource, string strMessage, string strUser, string strDateTime)
        {
            ExceptionClass.InsertIntoException(strSource, strMessage, "", strUser, DateTime.Parse(strDateTime));
        }

        public static void InsertIntoHistory(string ActionPipe, string ActionDetails, string OldValues, string Newvalues, string PerformedBy, string PerformedOn)
        {
            HistoryClass.InsertIntoHistory(ActionPipe, ActionDetails, OldValues, Newvalues, PerformedBy, PerformedOn);
        }

        #endregion

        #region Settings

        /// <summary>
        /// The settings row that start-up reads, or null when there is none.
        /// </summary>
        private static DataRow getSettingsRow()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select * from tblsettings", ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The cash-book (rokad) date set by Change Rokad Date, as a short date of the current
        /// culture; "" when none is set, and the callers then use today.
        /// </summary>
        public static string getRokadDate()
        {
            DataRow dr = getSettingsRow();
            if (dr == null || dr["RokadDate"] == DBNull.Value)
                return "";
            return ((DateTime)dr["RokadDate"]).ToShortDateString();
        }

        /// <summary>
        /// A day's cash book is finished once its details are saved in tblRokadDetails. The date
        /// comes as text of the current culture.
        /// </summary>
        public static bool checkIfRokadFinished(string strDate)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("RokadDate", DateTime.Parse(strDate).Date));
            DataTable dt = SQLHelper.GetDataTable("select RokadDate from tblRokadDetails where RokadDate = @RokadDate", Params, ref strError);
            return dt != null && dt.Rows.Count > 0;
        }

        /// <summary>
        /// True when pledges, redemptions and the like write their cash-book vouchers themselves.
        /// </summary>
        public static bool getRokadAutoEntrySettings()
        {
            DataRow dr = getSettingsRow();
            return dr != null && dr["RokadAutoEntry"].ToString() == "Y";
        }

        /// <summary>
        /// Row 0 holds autodeleteRokad (NEVER, DAILY, WEEKLY or MONTHLY) and prompt ("Y" asks
        /// first).
        /// </summary>
        public static DataTable getAutoDeleteRokad()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select autodeleteRokad, prompt from tblsettings", ref strError);
        }

        /// <summary>
        /// Row 0 holds, for each screen, the tblPledge column shown as its articles.
        /// </summary>
        public static DataTable getArticlesSettings()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select * from tblArticlesSettings", ref strError);
        }

        public static DataTable getBillerTable()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select BillerName from tblBiller order by BillerName", ref strError);
        }

        /// <summary>
        /// "SINGLE" (one letter before the number), "DOUBLE" (two letters), or "" for plain numbers.
        /// </summary>
        public static string getBillNumberSEriesSEttings()
        {
            DataRow dr = getSettingsRow();
            return dr == null ? "" : dr["BillNumberSeries"].ToString();
        }

        /// <summary>
        /// The value is raised this many percent above the amount when it is not above it; "0"
        /// leaves it to the user.
        /// </summary>
        public static string getValueAutoAdjustSetting()
        {
            DataRow dr = getSettingsRow();
            return dr == null || dr["ValueAutoAdjust"].ToString() == "" ? "0" : dr["ValueAutoAdjust"].ToString();
        }

        /// <summary>
        /// The letters that the shop's pledge bill numbers start with.
        /// </summary>
        public static string getPledgeBillNumberSeries(string strShopCode)
        {
            DataTable dt = getShopDetails(strShopCode);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["PledgeBillNumberSeries"].ToString() : "";
        }

        public static DataTable getShopDetails(string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            return SQLHelper.GetDataTable("select * from tblShopDetails where ShopCode = @ShopCode", Params, ref strError);
        }

        /// <summary>
        /// The tables of the live database, with a TABLE_NAME column like
        /// SQLHelper.getTableNamesUpdate's.
        /// </summary>
        public static DataTable getTableNameS()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TABLE_NAME");
            foreach (string strTable in IndexManager.GetAllTableNames(SQLHelper._strDBConnectionString))
                dt.Rows.Add(strTable);
            return dt;
        }

        public static DataTable getPaymentDetailsForBillNumber(string BillNumber, string strShopCode)
        {
            return InterestReceivedClass.getPaymentDetailsForBillNumber(BillNumber, strShopCode);
        }

        #endregion

        #region Checks on text

        /// <summary>
        /// SINGLE series: one letter, then a number above 0, e.g. "A1234".
        /// </summary>
        public static bool validateBillNumber(string strBillNumber)
        {
            return Regex.IsMatch(strBillNumber, "^[A-Za-z]0*[1-9][0-9]*$");
        }

        /// <summary>
        /// DOUBLE series: two letters, then a number above 0, e.g. "AB1234".
        /// </summary>
        public static bool validateBillNumberDouble(string strBillNumber)
        {
            return Regex.IsMatch(strBillNumber, "^[A-Za-z]{2}0*[1-9][0-9]*$");
        }

        public static bool stringContainALetter(string s)
        {
            return CustomDataGridViewNamespace.CustomDataGridView.stringContainALetter(s);
        }

        public static int stringContainsHowManyLetter(string s)
        {
            return s.Count(char.IsLetter);
        }

        /// <summary>
        /// "150.5" and "" are not digits only.
        /// </summary>
        public static bool IsDigitsOnly(string s)
        {
            return s != "" && s.All(char.IsDigit);
        }

        /// <summary>
        /// True when DateTime.Parse, which the callers use next, can read the text.
        /// </summary>
        public static bool checkForValidateDate(string strDate)
        {
            DateTime date;
            return DateTime.TryParse(strDate, out date);
        }

        public static string appenZeroes(string str)
        {
            return StringFunctionsClass.appendZeroes(str);
        }

        /// <summary>
        /// Menu items and licence text are stored encrypted with SimpleCrypto.
        /// </summary>
        public static string decrypt(string strCipherText)
        {
            return SimpleCrypto.Decrypt(strCipherText);
        }

        #endregion

        #region Customer's release record

        /// <summary>
        /// Bill and redemption dates of the customer's redeemed pledges.
        /// </summary>
        private static List<Tuple<DateTime, DateTime>> getReleases(string strCustomerCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            DataTable dt = SQLHelper.GetDataTable("select BillDate, RedemptionDate from tblPledge where CustomerCode = @CustomerCode and Redeemed = 'Y' and BillDate is not null and RedemptionDate is not null", Params, ref strError);
            List<Tuple<DateTime, DateTime>> lstReleases = new List<Tuple<DateTime, DateTime>>();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstReleases.Add(Tuple.Create((DateTime)dr["BillDate"], (DateTime)dr["RedemptionDate"]));
            return lstReleases;
        }

        /// <summary>
        /// How many of the customer's pledges were released more than twelve months after billing.
        /// </summary>
        public static string numberOfTimesReleaseExceededTwelveMonths(string strCustomerCode)
        {
            return getReleases(strCustomerCode).Count(r => r.Item2 > r.Item1.AddMonths(12)).ToString();
        }

        /// <summary>
        /// The average number of whole months from billing to release, e.g. "4.5"; "0" with no
        /// release.
        /// </summary>
        public static string averageOfNumberOfMonthsForRelease(string strCustomerCode)
        {
            List<Tuple<DateTime, DateTime>> lstReleases = getReleases(strCustomerCode);
            if (lstReleases.Count == 0)
                return "0";
            double average = lstReleases.Average(r => (r.Item2.Year - r.Item1.Year) * 12 + r.Item2.Month - r.Item1.Month - (r.Item2.Day < r.Item1.Day ? 1 : 0));
            return Math.Round(average, 1).ToString();
        }

        #endregion

        #region Grids and reports

        /// <summary>
        /// The plain look of the list grids: read only, whole rows selected, no row headers and
        /// no new-row line.
        /// </summary>
        public static void formatDataGridViewControl(ref DataGridView dgv)
        {
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BackgroundColor = Color.White;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// The same look in blue, for the customer search lists.
        /// </summary>
        public static void formatDataGridViewBluePledge(ref DataGridView dgv)
        {
            formatDataGridViewControl(ref dgv);
            dgv.DefaultCellStyle.ForeColor = Color.Navy;
            dgv.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
        }

        /// <summary>
        /// The redemption bill in the default redemption print format that start-up reads from
        /// tblredemptionprintSettings, from Reports\RedemptionBill\, on the redemption row joined
        /// with its pledge.
        /// </summary>
        public static ReportDocument getRedemptionBill(string strBillNumber, string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("BillNumber", strBillNumber));
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            DataTable dtBill = SQLHelper.GetDataTable("select r.*, p.BillDate as PledgeBillDate, p.CustomerName, p.Addr1, p.Addr2, p.City, p.PhoneNumber, p.Articles, p.NetWeight " +
                "from tblRedemption r left join tblPledge p on r.ShopCode = p.ShopCode and r.PledgeBillNumber = p.BillNumber where r.BillNumber = @BillNumber and r.ShopCode = @ShopCode", Params, ref strError);

            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load("Reports\\RedemptionBill\\" + FormMain.strDefaultRedemptionPrintFormat);
            cryRpt.SetDataSource(dtBill);
            return cryRpt;
        }

        #endregion
    }
}
