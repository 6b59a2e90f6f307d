/*
 * Startup and housekeeping helpers for the main window. They read the tblsettings row, the
 * articles-settings row and the settings dictionary into FormMain fields, and fill the toolbar
 * shop and biller combos. Some helpers act on those fields later: getOnlineBackup branches on
 * strOnlineBackup, which gettblSettings assigns, so the settings must be loaded first. Other
 * helpers offer an online backup once enough days have passed, delete old rokad rows under a
 * retention setting, and show a bank reminder form inside pnlMain. Two report methods fill
 * dataGridView1 and dataGridView2 with one day's pledges or redemptions and a totals row, and a
 * timer handler closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using PawnManagement;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Forms;
using SmsLibrary;
using static PawnManagement.Classes.PawnManagementClasses.SettingNewClass;

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Selects every pledge marked redeemed 'Y' that has a non-empty BankCode. The query has no
        /// date condition. The temp1–temp4 columns are aliased to readable names so the reminder
        /// grid shows them under those headers.
        /// </summary>
        void checkForBankPledgeToBeReleasedToday()
        {
            string strErrorMessage = "";
            string strSql = "select BankCode,BankSerialNumber, BillNumber,BillDate,CustomerCode," +
                "CustomerName,Type,NetWeight,Amount,presentValue," +
                "temp1 as interestRate,temp2 as Interest,temp3 as finalinterest,temp4 as redemptionamount " +
                " " +
                " from tblpledge where redeemed = 'Y' and (BankCode is not null and BankCode <> '')";
            DataTable dtArticles = SQLHelper.GetDataTable(strSql, ref strErrorMessage);
            // A non-empty error text means the query failed. The error is logged under the context
            // "form interest.refresGrid" and shown to the user, and no reminder is displayed.
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form interest.refresGrid", strErrorMessage, username, DateTime.Now.ToString());
                MessageBox.Show("Error in fetching the articles details  .\n" + strErrorMessage);
            }
            else
            {
                // An empty result shows nothing, so the reminder only appears when at least one
                // matching pledge exists.
                if (dtArticles.Rows.Count > 0)
                {
                    // The lookup is by control Name, and the indexer returns null when nothing
                    // matches, so Contains is false. A reminder already hosted in pnlMain is then
                    // brought forward again instead of being added a second time.
                    if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDataGridView"]))
                    {
                        FormDataGridView fNotice = new FormDataGridView(dtArticles, "BANK RELEASE REMINDER");
                        // A Form must have TopLevel false before it can be added to another
                        // control's Controls collection; WinForms rejects adding a top-level form
                        // as a child.
                        fNotice.TopLevel = false;
                        fNotice.AutoScroll = true;
                        // The size is copied once, when the form is created. Nothing here resizes
                        // it if pnlMain changes size later.
                        fNotice.Size = pnlMain.Size;
                        pnlMain.Controls.Add(fNotice);
                        fNotice.Show();
                        pnlMain.Select();
                        pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDataGridView"], pnlMain.Controls.Count - 1);
                        // BringToFront moves the reminder to child index 0, the top of pnlMain's
                        // z-order, so it covers any other form hosted in the panel.
                        pnlMain.Controls["FormDataGridView"].BringToFront();
                    }
                    else
                    {
                        pnlMain.Controls["FormDataGridView"].BringToFront();
                    }
                }
            }
        }
        /// <summary>
        /// Fills the lstShopCodes field and appends its entries to the toolbar shop combo. It also
        /// caches the jewellery company names in lstJewelleryCompanyCodes. The combo is not cleared
        /// first.
        /// </summary>
        void getShopCodes()
        {

            lstShopCodes = ShopDetailsClass.return_List_Of_string_getShopCodes();
            tscbShopCode.Items.AddRange(lstShopCodes.ToArray());
            lstJewelleryCompanyCodes = Jewellery.CompanyDetailsClass.getCompanyNames();

        }

        /// <summary>
        /// Compares the last recorded backup date with now, using whole elapsed days. TimeSpan.Days
        /// drops partial days. For example, a backup yesterday at 18:00 checked at 09:00 today is
        /// 15 hours, which is 0 days, so DAILY does not prompt yet. Any strOnlineBackup value other
        /// than DAILY, WEEKLY or MONTHLY, including the NEVER default set by gettblSettings, does
        /// nothing.
        /// </summary>
        public void getOnlineBackup()
        {

            DateTime maxDate = PawnManagement.Classes.PawnManagementClasses.OnlineBackup.getMaxOfBackupDate();

            if (strOnlineBackup == "DAILY")
            {
                // DAILY prompts once at least one full day (24 hours) has passed since the last
                // backup.
                if (DateTime.Now.Subtract(maxDate).Days > 0)
                {
                    FormOnlineAutoBackUp FormOnlineAutoBackUp = new FormOnlineAutoBackUp();
                    // ShowDialog blocks the calling code until the backup form is closed, so
                    // startup continues only after the user is done with it.
                    FormOnlineAutoBackUp.ShowDialog();
                }
            }
            else if (strOnlineBackup == "WEEKLY")
            {
                // More than 6 whole days means 7 or more. Unlike the other branches, WEEKLY first
                // tells the user the date of the last backup.
                if (DateTime.Now.Subtract(maxDate).Days > 6)
                {
                    MessageBox.Show("Last Online Backup was perfomed on " + maxDate.ToShortDateString());
                    FormOnlineAutoBackUp FormOnlineAutoBackUp = new FormOnlineAutoBackUp();
                    FormOnlineAutoBackUp.ShowDialog();

                }
            }
            else if (strOnlineBackup == "MONTHLY")
            {

                // MONTHLY waits for 31 or more whole days, not a calendar month.
                if (DateTime.Now.Subtract(maxDate).Days > 30)
                {
                    FormOnlineAutoBackUp FormOnlineAutoBackUp = new FormOnlineAutoBackUp();
                    FormOnlineAutoBackUp.ShowDialog();

                }
            }
        }

        public void pledgeReport(string BILLDATE)
        {
            string message = "";
            string strSql = "";

            DataTable dtPledge = new DataTable();
            strSql = "Select shopcode,BillNumber,Amount,temp5 as Interest,customername,CustomerCode,BillDate from tblPledge " +
                " where BillDate = @BillDate order by shopcode,billnumber ";
            List<OleDbParameter> lstPara = new List<OleDbParameter>();
            lstPara.Add(new OleDbParameter("BillDate", BILLDATE));
            // temp5 is read back under the name Interest, and every later line of this method
            // refers to it by that alias.
            dtPledge = SQLHelper.GetDataTable(strSql, lstPara, ref message);

            double sumamount = 0;
            double sumintrest = 0;

            // Pay is added to the DataTable itself, so it is bound to the grid like the queried
            // columns.
            dtPledge.Columns.Add("Pay", typeof(double));
            if (dtPledge != null && dtPledge.Rows.Count > 0)
            {
                // double.Parse reads each cell's text in the current culture. A DBNull cell turns
                // into "", and double.Parse throws a FormatException on that.
                foreach (DataRow row in dtPledge.Rows)
                {
                    sumamount += double.Parse(row["Amount"].ToString());
                    sumintrest += double.Parse(row["Interest"].ToString());
                    // Pay is amount minus interest. For example, an Amount of 10000 with Interest
                    // 200 gives a Pay of 9800. The totals row leaves Pay empty.
                    row["Pay"] = double.Parse(row["Amount"].ToString()) - double.Parse(row["Interest"].ToString());
                }


            }
            // The totals row is appended even when no pledges were found. In that case the grid
            // shows a single row with zero sums.
            dtPledge.Rows.Add();
            dtPledge.Rows[dtPledge.Rows.Count - 1]["Amount"] = sumamount.ToString();
            dtPledge.Rows[dtPledge.Rows.Count - 1]["Interest"] = sumintrest.ToString();
            // After the add, Rows.Count − 1 equals the number of pledge rows, so BillNumber on the
            // totals row holds the bill count. Three pledges put the totals row at index 3 with
            // BillNumber 3, and no pledges gives 0.
            dtPledge.Rows[dtPledge.Rows.Count - 1]["BillNumber"] = dtPledge.Rows.Count - 1;
            dataGridView1.DataSource = dtPledge;
            // Scrolling to the last row keeps the totals visible. The appended row ensures the
            // grid has at least one row to scroll to.
            dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.RowCount - 1;
            dataGridView1.Columns["ShopCode"].Visible = false;
            dataGridView1.Columns["BillDate"].Visible = false;
            dataGridView1.Columns["CustomerCode"].Visible = false;

            if (dataGridView1.Columns.Contains("Pay"))
            {
                // DisplayIndex 4 moves Pay next to Amount and Interest on screen without changing
                // its position in the DataTable.
                dataGridView1.Columns["Pay"].DisplayIndex = 4;
                dataGridView1.Columns["Pay"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Columns size to the cells currently on screen, ignoring header text, so very long
            // headers may be cut off.
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            dataGridView1.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["Interest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Loads one day's redemptions into dataGridView2 and appends a totals row, the same way
        /// pledgeReport does. The left join keeps a redemption even when no customer matches its
        /// customercode; CustomerName is then empty.
        /// </summary>
        public void redemptionReport(string BILLDATE)
        {
            string message = "";
            string strSql = "";

            DataTable dtRedemption = new DataTable();
            strSql = "Select  shopcode,BillNumber,PledgeBillnumber,tr.Amount,tr.Interest16," +
                "tr.temp3 as FinalInterest,tr.temp4 as TotalRedemptionAmount " +
                " ,tc.CName as CustomerName,BillDate from tblRedemption as tr left join tblcustomers as tc on tr.customercode  = tc.cid " +
                " where BillDate = @BillDate order by shopcode,billnumber";
            List<OleDbParameter> lstPara = new List<OleDbParameter>();
            lstPara.Add(new OleDbParameter("BillDate", BILLDATE));
            // tr.temp3 and tr.temp4 come back as FinalInterest and TotalRedemptionAmount, and the
            // totals and alignment code below use those aliases.
            dtRedemption = SQLHelper.GetDataTable(strSql, lstPara, ref message);
            double sumamount = 0;
            double sumintrest = 0;
            if (dtRedemption != null && dtRedemption.Rows.Count > 0)
            {
                // Only Amount and FinalInterest are summed. The Interest16 and
                // TotalRedemptionAmount cells on the totals row stay empty.
                foreach (DataRow row in dtRedemption.Rows)
                {
                    sumamount += double.Parse(row["Amount"].ToString());
                    sumintrest += double.Parse(row["FinalInterest"].ToString());
                }


            }
            dtRedemption.Rows.Add();
            dtRedemption.Rows[dtRedemption.Rows.Count - 1]["Amount"] = sumamount.ToString();
            dtRedemption.Rows[dtRedemption.Rows.Count - 1]["FinalInterest"] = sumintrest.ToString();
            // As in pledgeReport, BillNumber on the totals row holds the count of redemption rows,
            // stored here as text.
            dtRedemption.Rows[dtRedemption.Rows.Count - 1]["BillNumber"] = (dtRedemption.Rows.Count - 1).ToString();
            dataGridView2.DataSource = dtRedemption;
            // The totals row added above ensures there is a last row to scroll to, even on a day
            // with no redemptions.
            dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.RowCount - 1;
            dataGridView2.Columns["ShopCode"].Visible = false;
            dataGridView2.Columns["BillDate"].Visible = false;

            dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            dataGridView2.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView2.Columns["FinalInterest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView2.Columns["Interest16"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView2.Columns["TotalRedemptionAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Copies screen-setting values from the first articles-settings row into FormMain fields.
        /// A DBNull cell is not null, but its ToString() is "", so the empty-text test is what
        /// skips blank cells. A field whose cell is blank keeps its previous value. A column
        /// missing from the table makes the row indexer throw.
        /// </summary>
        void getArticlesSettings()
        {
            dtArticlesSettings = PawnManagementClass.getArticlesSettings();
            // A null or empty table leaves every screen field unchanged.
            if (dtArticlesSettings != null && dtArticlesSettings.Rows.Count > 0)
            {
                if (dtArticlesSettings.Rows[0]["PledgeExpiringToday"] != null && dtArticlesSettings.Rows[0]["PledgeExpiringToday"].ToString() != "")
                {
                    PledgeExpiringTodayScreen = dtArticlesSettings.Rows[0]["PledgeExpiringToday"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["PledgeExpiringThisMonth"] != null && dtArticlesSettings.Rows[0]["PledgeExpiringThisMonth"].ToString() != "")
                {
                    PledgeExpriringThisMonthScreen = dtArticlesSettings.Rows[0]["PledgeExpiringThisMonth"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["ViewCustomersScreen"] != null && dtArticlesSettings.Rows[0]["ViewCustomersScreen"].ToString() != "")
                {
                    ViewCustomersScreen = dtArticlesSettings.Rows[0]["ViewCustomersScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["RemoveDuplicateCustomerScreen"] != null && dtArticlesSettings.Rows[0]["RemoveDuplicateCustomerScreen"].ToString() != "")
                {
                    RemoveDuplicateCustomerScreen = dtArticlesSettings.Rows[0]["RemoveDuplicateCustomerScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["PledgeScreen"] != null && dtArticlesSettings.Rows[0]["PledgeScreen"].ToString() != "")
                {
                    PledgeScreen = dtArticlesSettings.Rows[0]["PledgeScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["PledgeReportsScreen"] != null && dtArticlesSettings.Rows[0]["PledgeReportsScreen"].ToString() != "")
                {
                    PledgeReportsScreen = dtArticlesSettings.Rows[0]["PledgeReportsScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["LedgerScreen"] != null && dtArticlesSettings.Rows[0]["LedgerScreen"].ToString() != "")
                {
                    LedgerScreen = dtArticlesSettings.Rows[0]["LedgerScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["PledgeInLossScreen"] != null && dtArticlesSettings.Rows[0]["PledgeInLossScreen"].ToString() != "")
                {
                    PledgeInLossScreen = dtArticlesSettings.Rows[0]["PledgeInLossScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["NoticeScreen"] != null && dtArticlesSettings.Rows[0]["NoticeScreen"].ToString() != "")
                {
                    NoticeScreen = dtArticlesSettings.Rows[0]["NoticeScreen"].ToString();
                }

                if (dtArticlesSettings.Rows[0]["RedemptionReportsScreen"] != null && dtArticlesSettings.Rows[0]["RedemptionReportsScreen"].ToString() != "")
                {
                    RedemptionReportsScreen = dtArticlesSettings.Rows[0]["RedemptionReportsScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["AuctionReportsScreen"] != null && dtArticlesSettings.Rows[0]["AuctionReportsScreen"].ToString() != "")
                {
                    AuctionReportsScreen = dtArticlesSettings.Rows[0]["AuctionReportsScreen"].ToString();
                }
                if (dtArticlesSettings.Rows[0]["BankInsideOutsideScreen"] != null && dtArticlesSettings.Rows[0]["BankInsideOutsideScreen"].ToString() != "")
                {
                    BankInsideOutsideScreen = dtArticlesSettings.Rows[0]["BankInsideOutsideScreen"].ToString();
                }
            }
        }
        /// <summary>
        /// Rebuilds the toolbar biller combo from the biller table. Clearing it first means
        /// repeated calls do not duplicate names. A null or empty table leaves the combo empty.
        /// </summary>
        void getBillerNames()
        {
            DataTable dt = PawnManagementClass.getBillerTable();

            tscbBillerName.Items.Clear();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    tscbBillerName.Items.Add(dr["BillerName"].ToString());
                }
            }
        }
        /// <summary>
        /// Reads the settings dictionary returned by return_Dictionary_getAllTheSettings, which is
        /// brought into scope by the using static directive. The indexer lookups throw
        /// KeyNotFoundException when a key is absent. The catch then runs updateSettingsTable.
        /// Fields assigned before the failing lookup keep their new values, later ones keep their
        /// old values, and the settings are not read again here.
        /// </summary>
        void getSettingsNew()
        {
            try
            {
                dictSettings = return_Dictionary_getAllTheSettings();
                strWastageCalculationType = dictSettings[SettingNames.WastageCalculation].ToString();
                // return_bool_ConvertStringtoBOol turns each stored text value into the flag that
                // controls whether a photo is printed on that copy.
                boolPrintCustomerPhotoInOfficeCopy = PawnManagement.Classes.StringClass.return_bool_ConvertStringtoBOol(dictSettings[SettingNames.strPrintCustomerPhotoInOfficeCopy].ToString());
                boolPrintCustomerPhotoInCustomerCopy = PawnManagement.Classes.StringClass.return_bool_ConvertStringtoBOol(dictSettings[SettingNames.strPrintCustomerPhotoInCustomerCopy].ToString());
                boolPrintJewelPhotoInOfficeCopy = PawnManagement.Classes.StringClass.return_bool_ConvertStringtoBOol(dictSettings[SettingNames.strPrintJewelPhotoInOfficeCopy].ToString());
                boolPrintJewelPhotoInCustomerCopy = PawnManagement.Classes.StringClass.return_bool_ConvertStringtoBOol(dictSettings[SettingNames.strPrintJewelPhotoInCustomerCopy].ToString());

                // The two column-width settings use TryGetValue instead, so a missing key falls
                // back to "DisplayedCells" rather than jumping to the catch.
                if (dictSettings.TryGetValue(SettingNames.strViewCustomerScreenColumnWidthSetting, out string value)) strViewCustomerDetailsScreenColumnWidthSetting = value; else strViewCustomerDetailsScreenColumnWidthSetting = "DisplayedCells";
                if (dictSettings.TryGetValue(SettingNames.strPledgeScreenColumnWidthSetting, out string value2)) strPledgeScreenColumnWidthSetting = value2; else strPledgeScreenColumnWidthSetting = "DisplayedCells";

                // Enum.TryParse is case-sensitive by default. For example, "Fill" becomes
                // DataGridViewAutoSizeColumnsMode.Fill, while "fill" or an unknown name falls back
                // to DisplayedCells. Numeric text also parses as an enum value.
                if (Enum.TryParse<DataGridViewAutoSizeColumnsMode>(strViewCustomerDetailsScreenColumnWidthSetting, out DataGridViewAutoSizeColumnsMode autoSizeModeViewCustomerScreen))
                {
                    ViewCustomerScreenColumnWidthSetting = autoSizeModeViewCustomerScreen;
                }
                else
                {
                    ViewCustomerScreenColumnWidthSetting = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                }
                if (Enum.TryParse<DataGridViewAutoSizeColumnsMode>(strPledgeScreenColumnWidthSetting, out DataGridViewAutoSizeColumnsMode autoSizeModePledgeScreen))
                {
                    PledgeScreenColumnWidthSetting = autoSizeModePledgeScreen;
                }
                else
                {
                    PledgeScreenColumnWidthSetting = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                }
            }
            catch (Exception)
            {

                PawnManagement.Classes.PawnManagementClasses.UpdateDatabaseClass.updateSettingsTable();
            }
        }
        /// <summary>
        /// Reads the first row of tblsettings into the main form's flags and strings. A query error
        /// is logged under the context "form main.getIndividualWeight". An empty table leaves every
        /// field as it was. For DBNull cells the "!= null" tests are always true, and the "" checks
        /// are what separate blank values.
        /// </summary>
        void gettblSettings()
        {
            string message = "";
            string strSql = "select * from tblsettings";

            DataTable dtsettings = new DataTable();
            dtsettings = SQLHelper.GetDataTable(strSql, ref message);
            if (message != "")
            {
                PawnManagementClass.InsertIntoException("form main.getIndividualWeight", message, username, DateTime.Now.ToString());
            }
            else
            {
                if (dtsettings != null && dtsettings.Rows.Count > 0)
                {
                    // Flags in this block become true only for an exact "Y". Any other value,
                    // including blank, gives false.
                    if (dtsettings.Rows[0]["WithIndividualWeight"] != null && dtsettings.Rows[0]["WithIndividualWeight"].ToString() == "Y") boolwithIndividualWeight = true; else boolwithIndividualWeight = false;
                    // This flag is the reverse: it stays true unless the cell is exactly "N", so
                    // blank or other text means the first month's interest is reduced.
                    if (dtsettings.Rows[0]["ReduceFirstMonthInterest"] != null && dtsettings.Rows[0]["ReduceFirstMonthInterest"].ToString() == "N") boolReduceFirstMonthInterst = false; else boolReduceFirstMonthInterst = true;
                    if (dtsettings.Rows[0]["UseFingerPrint"] != null && dtsettings.Rows[0]["UseFingerPrint"].ToString() == "Y") boolUseFingerPrint = true; else boolUseFingerPrint = false;
                    if (dtsettings.Rows[0]["PledgeScreenSimple"] != null && dtsettings.Rows[0]["PledgeScreenSimple"].ToString() == "Y") boolPledgeScreenSimple = true; else boolPledgeScreenSimple = false;
                    if (dtsettings.Rows[0]["ViewPledgeAndRedemptionInSide"] != null && dtsettings.Rows[0]["ViewPledgeAndRedemptionInSide"].ToString() == "Y") boolShowSidePanel = true; else boolShowSidePanel = false;
                    if (dtsettings.Rows[0]["RemindIfNameAndAddressSame"] != null && dtsettings.Rows[0]["RemindIfNameAndAddressSame"].ToString() == "Y") boolRemindIfNameAndAddressSame = true; else boolRemindIfNameAndAddressSame = false;
                    if (dtsettings.Rows[0]["RemindIfNameAddressAndDoorNumberSame"] != null && dtsettings.Rows[0]["RemindIfNameAddressAndDoorNumberSame"].ToString() == "Y") boolRemindIfNameAddressAndDoorNumberSame = true; else boolRemindIfNameAddressAndDoorNumberSame = false;
                    // A blank AddEditCustomerSetting falls back to "SIMPLE". DataRow column lookup
                    // by name is not case-sensitive when only one column matches, so the
                    // differently cased name reads the same column.
                    if (dtsettings.Rows[0]["AddEditCustomerSetting"] != null && dtsettings.Rows[0]["AddEditCustomerSetting"].ToString() != "") addEditCustomerSetting = dtsettings.Rows[0]["aDDEDITCUSTOMERSETTING"].ToString(); else addEditCustomerSetting = "SIMPLE";
                    if (dtsettings.Rows[0]["IncludeNoticeChargeInPledgeScreen"] != null)
                    {
                        if (dtsettings.Rows[0]["IncludeNoticeChargeInPledgeScreen"].ToString() != "")
                        {
                            // "Y" sets the flag and blank clears it. Any other non-empty text
                            // leaves the flag at its previous value.
                            if (dtsettings.Rows[0]["IncludeNoticeChargeInPledgeScreen"].ToString() == "Y") boolIncludeNoticeChargeInPledgeScreen = true;
                        }
                        else
                        {
                            boolIncludeNoticeChargeInPledgeScreen = false;
                        }
                    }
                    else
                    {
                        boolIncludeNoticeChargeInPledgeScreen = false;
                    }
                    if (dtsettings.Rows[0]["DisplayPledgeReportsTotal"] != null)
                    {
                        if (dtsettings.Rows[0]["DisplayPledgeReportsTotal"].ToString() != "")
                        {
                            // DisplayPledgeReportsTotal defaults to true. Only an exact "N" turns
                            // the totals off.
                            if (dtsettings.Rows[0]["DisplayPledgeReportsTotal"].ToString() == "N") boolDisplayPledgeReportsTotal = false; else boolDisplayPledgeReportsTotal = true;
                        }
                        else
                        {
                            boolDisplayPledgeReportsTotal = true;
                        }
                    }
                    else
                    {
                        boolDisplayPledgeReportsTotal = true;
                    }
                    if (dtsettings.Rows[0]["SkipArticlesType"] != null)
                    {
                        if (dtsettings.Rows[0]["SkipArticlesType"].ToString() != "")
                        {
                            if (dtsettings.Rows[0]["SkipArticlesType"].ToString() == "Y") boolSkipArticlesType = true; else boolSkipArticlesType = false;
                        }
                        else
                        {
                            boolSkipArticlesType = false;
                        }
                    }
                    else
                    {
                        boolSkipArticlesType = false;
                    }

                    if (dtsettings.Rows[0]["IncludeNoticeChargeInRedemptionScreen"] != null)
                    {
                        if (dtsettings.Rows[0]["IncludeNoticeChargeInRedemptionScreen"].ToString() != "")
                        {
                            if (dtsettings.Rows[0]["IncludeNoticeChargeInRedemptionScreen"].ToString() == "Y") boolIncludeNoticeChargeInRedemptionScreen = true;
                        }
                        else
                        {
                            boolIncludeNoticeChargeInRedemptionScreen = false;
                        }
                    }
                    else
                    {
                        boolIncludeNoticeChargeInRedemptionScreen = false;
                    }
                    if (dtsettings.Rows[0]["NoticeChargeInPledgeScreen"] != null)
                    {
                        // The notice charges are kept as text, and "0" is used when the cell is
                        // blank.
                        if (dtsettings.Rows[0]["NoticeChargeInPledgeScreen"].ToString() != "") NoticeChargeInPledgeScreen = dtsettings.Rows[0]["NoticeChargeInPledgeScreen"].ToString(); else { NoticeChargeInPledgeScreen = "0"; }
                    }
                    else
                    {
                        NoticeChargeInPledgeScreen = "0";
                    }
                    if (dtsettings.Rows[0]["NoticeChargeInRedemptionScreen"] != null)
                    {
                        if (dtsettings.Rows[0]["NoticeChargeInRedemptionScreen"].ToString() != "") NoticeChargeInRedemptionScreen = dtsettings.Rows[0]["NoticeChargeInRedemptionScreen"].ToString(); else { NoticeChargeInRedemptionScreen = "0"; }
                    }
                    else
                    {
                        NoticeChargeInRedemptionScreen = "0";
                    }
                    if (dtsettings.Rows[0]["ShortCutButtonsVisible"] != null)
                    {
                        if (dtsettings.Rows[0]["ShortCutButtonsVisible"].ToString() != "")
                        {
                            // This setting can only show pnlLeft. A "N" or blank value leaves its
                            // visibility as set elsewhere.
                            if (dtsettings.Rows[0]["ShortCutButtonsVisible"].ToString() == "Y") pnlLeft.Visible = true;
                        }

                    }
                    if (dtsettings.Rows[0]["PrintOFFiceCopy"] != null)
                    {
                        if (dtsettings.Rows[0]["PrintOFFiceCopy"].ToString() != "")
                        {
                            // The two print-copy strings and strPledgeWithoutBackgroundWorker are
                            // only overwritten by non-empty cells; blank cells keep the previous
                            // values.
                            strPrintOfficeCopy = (dtsettings.Rows[0]["PrintOFFiceCopy"].ToString());

                        }
                    }
                    if (dtsettings.Rows[0]["PrintCustomerCopy"] != null)
                    {
                        if (dtsettings.Rows[0]["PrintCustomerCopy"].ToString() != "")
                        {
                            strPrintCustomerCopy = (dtsettings.Rows[0]["PrintCustomerCopy"].ToString());

                        }
                    }
                    if (dtsettings.Rows[0]["PledgeWithoutBackgroundWorker"] != null)
                    {
                        if (dtsettings.Rows[0]["PledgeWithoutBackgroundWorker"].ToString() != "")
                        {
                            strPledgeWithoutBackgroundWorker = (dtsettings.Rows[0]["PledgeWithoutBackgroundWorker"].ToString());
                        }
                    }
                    if (dtsettings.Rows[0]["Menusettings"] != null)
                    {
                        // The else binds to the inner if. Non-empty "ON" gives "ON", any other
                        // non-empty text gives "OFF", and a blank cell leaves strMenuSetting
                        // unchanged.
                        if (dtsettings.Rows[0]["Menusettings"].ToString() != "") if (dtsettings.Rows[0]["Menusettings"].ToString() == "ON") strMenuSetting = dtsettings.Rows[0]["Menusettings"].ToString(); else strMenuSetting = "OFF";
                    }
                    if (dtsettings.Rows[0]["quickRelease"] != null)
                    {
                        if (dtsettings.Rows[0]["quickRelease"].ToString() != "")
                        {
                            // quickRelease follows the same three-way rule as the notice-charge
                            // flags: "Y" sets it, blank clears it, and other text keeps the
                            // previous value.
                            if (dtsettings.Rows[0]["quickRelease"].ToString() == "Y") boolquickRelease = true;
                        }
                        else
                        {
                            boolquickRelease = false;
                        }
                    }
                    else
                    {
                        boolquickRelease = false;
                    }
                    if (dtsettings.Rows[0]["CameraSetting"] != null)
                    {
                        if (dtsettings.Rows[0]["CameraSetting"].ToString() != "")
                        {
                            // The two named camera settings map to "1" and "2", and a blank cell
                            // gives "2". Any other non-empty text leaves CameraSetting unchanged.
                            if (dtsettings.Rows[0]["CameraSetting"].ToString() == "CAMERA_SETTING_1") { CameraSetting = "1"; }
                            else if (dtsettings.Rows[0]["CameraSetting"].ToString() == "CAMERA_SETTING_2") { CameraSetting = "2"; }
                        }
                        else
                        {
                            CameraSetting = "2";
                        }
                    }
                    else
                    {
                        CameraSetting = "2";
                    }
                    // These last settings use fixed fallback text for blank cells. The "NEVER"
                    // fallback for OnlineBackup means getOnlineBackup does nothing.
                    if (dtsettings.Rows[0]["SearchOption"] != null && dtsettings.Rows[0]["SearchOption"].ToString() != "") { searchOption = dtsettings.Rows[0]["SearchOption"].ToString(); } else searchOption = "RelationName";

                    if (dtsettings.Rows[0]["ReleaseInterestSetting"] != null && dtsettings.Rows[0]["ReleaseInterestSetting"].ToString() != "") strReleaseInterestSetting = dtsettings.Rows[0]["ReleaseInterestSetting"].ToString(); else strReleaseInterestSetting = "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY";
                    if (dtsettings.Rows[0]["OnlineBackup"] != null && dtsettings.Rows[0]["OnlineBackup"].ToString() != "") strOnlineBackup = dtsettings.Rows[0]["OnlineBackup"].ToString(); else strOnlineBackup = "NEVER";
                    if (dtsettings.Rows[0]["PawnTicketStatus"] != null && dtsettings.Rows[0]["PawnTicketStatus"].ToString() != "") strPawnTicketStatus = dtsettings.Rows[0]["PawnTicketStatus"].ToString(); else strPawnTicketStatus = "DONT ASK";




                }
            }

        }
        /// <summary>
        /// Handler for the inactivity timer's Elapsed event. MessageBox.Show blocks, so the form
        /// closes only after the user dismisses the notice.
        /// </summary>
        private void im_Elapsed(object sender, ElapsedEventArgs e)
        {
            MessageBox.Show("closing because of inactivity");
            Close();

        }

        /// <summary>
        /// Applies the auto-delete rokad setting. NEVER skips everything. DAILY, WEEKLY and MONTHLY
        /// step back 1, 8 or 35 days from the stored rokad date, or from today when none is stored.
        /// They then delete vouchers and rokad details dated on or before that cutoff. For example,
        /// with a rokad date on day 10 of a month, DAILY gives day 9 and WEEKLY gives day 2.
        /// </summary>
        void autoDeleteRokad()
        {
            string message = "";
            string deleteRokadBefore = "";
            DataTable dt = PawnManagementClass.getAutoDeleteRokad();
            if (dt != null && dt.Rows.Count > 0)
            {
                message = dt.Rows[0]["autodeleteRokad"].ToString();
                // Any value other than NEVER enters this branch, but only the three named values
                // set a cutoff date.
                if (message != "NEVER")
                {

                    string systemdate = PawnManagementClass.getRokadDate();
                    DateTime dt1;
                    // The rokad date is normalised to dd/MM/yyyy text. When no rokad date is
                    // stored, today is used. DateTime.Parse reads the stored text with the current
                    // culture, the culture getRokadDate writes it in.
                    if (systemdate == "") { dt1 = System.DateTime.Now; systemdate = dt1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); } else { dt1 = DateTime.Parse(systemdate); systemdate = dt1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }
                    if (message == "DAILY")
                    {
                        // Re-parsing the dd/MM/yyyy text uses that exact format, so 05/03 is
                        // read as 5 March whatever the current culture.
                        dt1 = DateTime.ParseExact(systemdate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        dt1 = dt1.AddDays(-1);
                        // Unlike the normalisation above, this formatting uses the current
                        // culture, so the "/" in the pattern becomes that culture's date
                        // separator.
                        deleteRokadBefore = dt1.ToString("dd/MM/yyyy");

                    }
                    if (message == "WEEKLY")
                    {
                        dt1 = DateTime.ParseExact(systemdate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        // Eight days back means the week before the rokad date plus the day before
                        // it are removed.
                        dt1 = dt1.AddDays(-8);
                        deleteRokadBefore = dt1.ToString("dd/MM/yyyy");
                    }
                    if (message == "MONTHLY")
                    {
                        dt1 = DateTime.ParseExact(systemdate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        dt1 = dt1.AddDays(-35);
                        deleteRokadBefore = dt1.ToString("dd/MM/yyyy");
                    }

                    // The setting is read again here to get its prompt column, which decides
                    // whether the user is asked before deleting.
                    DataTable dt2 = PawnManagementClass.getAutoDeleteRokad();
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        if (dt2.Rows[0]["prompt"].ToString().Equals("Y"))
                        {
                            // The default button is No, so pressing Enter on the prompt keeps the
                            // rokad. Answering No skips both deletes.
                            if (DialogResult.Yes == MessageBox.Show("Delete Rokad before " + deleteRokadBefore, "Delete Rokad", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                            {
                                // Vouchers are deleted before rokad details, with the same cutoff.
                                // A failure in the first call does not stop the second.
                                deleteFromtblVouchers(deleteRokadBefore);
                                deleteFromtblRokadDetails(deleteRokadBefore);

                            }

                        }

                        else
                        {
                            deleteFromtblVouchers(deleteRokadBefore);
                            deleteFromtblRokadDetails(deleteRokadBefore);


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every voucher dated on or before the cutoff, which is passed as dd/MM-style text
        /// in a single positional parameter. The status label changes only when RunCommand reports
        /// "Done". A failure leaves the label as it was.
        /// </summary>
        void deleteFromtblVouchers(string deleteRokadBefore)
        {
            string message = "";
            string strSql = "Delete from tblvouchers where voucherdate <= @voucherdate";
            List<OleDbParameter> lstPara = new List<OleDbParameter>();
            lstPara.Add(new OleDbParameter("voucherdate", deleteRokadBefore));
            string result = SQLHelper.RunCommand(strSql, lstPara, ref message);
            if (result == "Done")
            {
                slblAutoDeleteRokad.Text = "Rokad Successfullly Deleted till ." + deleteRokadBefore;
            }
        }

        /// <summary>
        /// Deletes rokad detail rows up to the cutoff and writes the same status label. Because it
        /// runs after deleteFromtblVouchers, its text is the one left showing when both succeed.
        /// </summary>
        void deleteFromtblRokadDetails(string deleteRokadBefore)
        {
            string message = "";
            string strSql = "Delete from tblRokadDetails where RokadDate <= @voucherdate";
            List<OleDbParameter> lstPara = new List<OleDbParameter>();
            lstPara.Add(new OleDbParameter("voucherdate", deleteRokadBefore));
            string result = SQLHelper.RunCommand(strSql, lstPara, ref message);
            if (result == "Done")
            {
                slblAutoDeleteRokad.Text = "Rokad Successfullly Deleted till .. " + deleteRokadBefore;
            }
        }
        /// <summary>
        /// Calls PledgeClass to put the default interest scheme in place of custom schemes on
        /// pledges. The returned value is not used. Any exception is shown in a non-modal
        /// FormDisplayException window and does not propagate, so startup continues.
        /// </summary>
        void remove_Custom_interestScheme_Setting_From_TblPledge()
        {
            try
            {
                var x = PledgeClass.return_True_Update_Custom_InterestScheme_With_DefaultInterestScheme();
            }
            catch (Exception ex)
            {
                FormDisplayException fDisplayException = new FormDisplayException(ex);
                fDisplayException.Show();
            }
        }
        /// <summary>
        /// Works the same way as the method above but for pledges whose interest scheme is empty.
        /// Errors are shown in a FormDisplayException window instead of being thrown to the caller.
        /// </summary>
        void Function_Replace_EmptyInterestScheme_With_Default_InterestScheme_In_TblPledge()
        {
            try
            {
                var x = PledgeClass.return_True_Update_Empty_InterestScheme_With_DefaultInterestScheme();
            }
            catch (Exception ex)
            {
                FormDisplayException fDisplayException = new FormDisplayException(ex);
                fDisplayException.Show();
            }
        }
    }



}
