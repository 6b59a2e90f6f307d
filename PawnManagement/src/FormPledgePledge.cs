/*
 * Backs a pledge screen: it lays out the article and customer grids, looks customers up as their
 * name is typed, totals and prints the customer's selected pending pledges, and loads an
 * unreleased bill by shop and number for editing. Reports are Crystal Reports files found under
 * Reports\Notice and Reports\CustomerReports\All, bound to DataTables built here from grid rows
 * and database queries. A pledge can also be queued instead of saved: saveInMultipleRelease
 * appends its bill, article, voucher and rebill rows to FormMultipleReleaseNew's static tables,
 * each tagged with strSerialNumber. That step reads the voucher codes getLedgerAndVoucherCode
 * loads for the chosen shop, and reads article cells by the column order
 * dgvArticles_AddColumns_And_Do_Formatting sets, so both must have run first. Notice printing adds
 * dtPrintNotice's columns on its first call only and refills the rows on every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        /// <summary>
        /// Audit text built by getBillDetails from the bill as it was stored: its customer,
        /// addresses, weights, value, amount, date and rate, followed by the article text in
        /// oldValuesArticles.
        /// </summary>
        String oldValues;
         
        //accounts details
        String ledgerCode;
        /// <summary>
        /// Read from the chosen shop's tblShopDetails row by getLedgerAndVoucherCode;
        /// saveInMultipleRelease uses it as the account code on the principal "PLEDGE" voucher.
        /// </summary>
        String voucherCode;
        String ledgerCodeInterest;
        /// <summary>
        /// Account code on the "PLEDGE INTEREST" voucher, which saveInMultipleRelease adds only
        /// when FormMain.boolReduceFirstMonthInterst is set.
        /// </summary>
        String voucherCodeInterestGirvi;
        String voucherName;
        String voucherNameInterestGirvi;

        private System.Windows.Forms.DataGridView dgvCustomerPledgeDetails;
        /// <summary>
        /// Its cells are read by index in saveInMultipleRelease, so its column order must stay as
        /// dgvArticles_AddColumns_And_Do_Formatting builds it.
        /// </summary>
        private MelbeRen.DataGridViewEx dgvArticles;
        private DataGridView dgvCustomerDetails;
        private TextBox tbxTotalInterest;
        private TextBox tbxTotalAmountPlusInterest;
        private ToolStripMenuItem printNoticeToolStripMenuItem;
        private ToolStripMenuItem printCustomerDetailsToolStripMenuItem;
        /// <summary>
        /// Check box column of dgvCustomerPledgeDetails; only rows whose "colSelect" cell holds
        /// true are summed by getPendingPledgesCompleteTotal and copied into the notice table.
        /// </summary>
        private DataGridViewCheckBoxColumn colSelect;
        private TextBox tbxOldBillNumber;
        private TextBox tbxweight;
        private TextBox tbxDeductions;
        private ComboBox cbType;
        private TextBox tbxNetWeight;
        private TextBox tbxReminder;
        /// <summary>
        /// A text box that serves as the caption of the totals; it is hidden together with them
        /// when InterestSetting is "NO".
        /// </summary>
        private TextBox lblAmount;
        private TextBox tbxAmount;
        private TextBox tbxValue;
        private TextBox tbxTotalAmount;
        private TextBox tbxPureWeight;
        private TextBox lblInterest;
        /// <summary>
        /// Sum of the rounded interest of the selected pending pledges, shown with two decimals.
        /// </summary>
        private TextBox tbxtotalPendingInterest;
        private TextBox lblAmountPlusInterest;
        private ComboBox cbShopCodes;
        private TextBox tbxBillNumber;
        private TextBox tbxPincode;
        private TextBox tbxCell;
        private TextBox tbxCustomerCode;
        private TextBox tbxAddress1;
        private TextBox tbxNumber;
        private TextBox tbxAddress2;
        private TextBox tbxAddress3;
        private TextBox tbxCustomerName;
        private TextBox tbxNotes;
        private TextBox tbxAverageNumberOfDaysForRelease;
        private TextBox tbxNumberOfTimesReleaseExceedTwelveMonths;
        private TextBox tbxPhoneNumber;
        private TextBox tbxCity;
        private TextBox tbxReleaseDate;
        private TextBox tbxPurpose;
        private TextBox tbxIncome;
        /// <summary>
        /// getBillDetails writes the stored bill date here as dd/MM/yyyy.
        /// </summary>
        private MaskedTextBox tbxBillDate;
        private TextBox tbxCustomerNameWithRelation;
        private TextBox tbxTotalWeight;
        private TextBox tbxNoOfBills;
        private TextBox tbxInterestRateCust;
        private TextBox tbxInteresRate;
        private ComboBox cbInterestScheme;
        private ToolStripMenuItem changeInterestSchemeToolStripMenuItem;
        /// <summary>
        /// Guards dtPrintNotice's columns: they may be added only once, because adding a column
        /// name a DataTable already has throws DuplicateNameException, so a second notice print
        /// must skip getDatatabledt.
        /// </summary>
        bool noticeClickedOnce = false;
        /// <summary>
        /// Shared key of one queued pledge: every row saveInMultipleRelease adds (bill, each
        /// article, each voucher and the rebill row) carries this value.
        /// </summary>
        String strSerialNumber;
        /// <summary>
        /// The bill's amount as stored, kept aside when getBillDetails loads a bill for editing.
        /// </summary>
        string pledgeAmountForEdit;
        string strCustomerName;
        string ch;
        /// <summary>
        /// Written into the queued bill row next to the interest rate.
        /// </summary>
        string symbolToPrintAsInterestRate;
        /// <summary>
        /// When it equals "NO", getPendingPledgesCompleteTotal hides the amount, interest and total
        /// boxes and their captions.
        /// </summary>
        string InterestSetting;
        /// <summary>
        /// Recomputed from zero on every getPendingPledgesCompleteTotal call, so each call reflects
        /// only the rows selected at that moment.
        /// </summary>
        double totalAmount;
        double totalInterest;

        /// <summary>
        /// dtPrintNotice starts with no columns and is the main source of the notice report;
        /// dtPendingPledgeDetails feeds the pending pledges subreport of the customer reports.
        /// </summary>
        private DataTable dtPrintNotice, dtPendingPledge, dtPendingPledgeDetails;

        // "NEW PLEDGE", "OLD PLEDGE" or "PLEDGE EDIT"; FormMain's side grid is reached through mainFormInstance.
        string formType;
        FormMain mainFormInstance;
        string strDontSave;
        string defaultCustomerCode = "";
        bool seriesChanged;
        bool boolFormClosing;
        bool calculateCompoundInterest;
        int escapeCount, comboboxEnterCount, count;
        object[] pendingArgs;
        double totalRedemptionAmount;
        string ledgerName, ledgerNameInterest;
        string oldValuesArticles;
        List<string> lstArticles, lstarticlesDescription, lstAddress;

        /// <summary>
        /// Only stores the screen type and the main form, and creates the notice and pending detail
        /// tables so later calls find objects to add columns to and bind reports to.
        /// </summary>
        public FormPledgePledge(string formType, FormMain mainForm)
        {
            InitializeComponent();
            this.formType = formType;
            mainFormInstance = mainForm;
            dtPrintNotice = new DataTable();
            dtPendingPledgeDetails = new DataTable();
        }

        /// <summary>
        /// The article grid's columns. Cells are also read by index, so the order is fixed: item,
        /// description and HUID (Hr), then purity, gross, deduction, net and pure weight when each
        /// article has its own weights, and the number last.
        /// </summary>
        private void dgvArticles_AddColumns_And_Do_Formatting()
        {
            dgvArticles.Columns.Add("colArticles", "Articles");
            dgvArticles.Columns.Add("colArticlesDetails", "Description");
            dgvArticles.Columns.Add("colHiddenRemarks", "HUID");
            // With individual weights the grid has nine columns, so the number sits at index 8;
            // without them it has four (item, description, HUID, number), so the number sits at
            // index 3. Both layouts keep HUID at index 2.
            if (FormMain.boolwithIndividualWeight)
            {
                dgvArticles.Columns.Add("colPurity", "Purity");
                dgvArticles.Columns.Add("colGrossWeight", "Gross Wt");
                dgvArticles.Columns.Add("colDeduction", "Deduction");
                dgvArticles.Columns.Add("colNetWeight", "Net Wt");
                dgvArticles.Columns.Add("colPureWeight", "Pure Wt");
            }
            dgvArticles.Columns.Add("colNo", "Num");
            // Clicking a header cannot reorder the rows, so they stay in the order they were
            // typed.
            foreach (DataGridViewColumn column in dgvArticles.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// The look of the lists the screen only shows: the customer search list and the customer's
        /// pending, released and auctioned pledges.
        /// </summary>
        private void formatDataGirdViews()
        {
            PawnManagementClass.formatDataGridViewBluePledge(ref dgvCustomerDetails);
            PawnManagementClass.formatDataGridViewControl(ref dgvPendingPledges);
            PawnManagementClass.formatDataGridViewControl(ref dgvRedeemedPledges);
            PawnManagementClass.formatDataGridViewControl(ref dgvAuctionedPledges);
        }

        /// <summary>
        /// The shops of tblShopDetails, with the one chosen in FormMain's Default License box.
        /// </summary>
        private void populate_cbShopcodes_And_Select_Default_ShopCode()
        {
            // Cleared first so that calling this again does not list a shop twice.
            cbShopCodes.Items.Clear();
            cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            // The default shop's code goes into the box's text, which is what getPledgeBillNumber
            // and getLedgerAndVoucherCode read.
            cbShopCodes.Text = FormMain.strShopCode;
        }

        /// <summary>
        /// Every text box is lit while it has the focus, except those whose Leave sets colours of
        /// their own.
        /// </summary>
        private void assign_TextBox_EnternLeave_EventHandlers()
        {
            // Starts at the form's own controls; the overload walks down from there.
            assign_TextBox_EnternLeave_EventHandlers(Controls);
        }

        private void assign_TextBox_EnternLeave_EventHandlers(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is TextBox && control != tbxAmount && control != tbxTotalInterest && control != tbxPurpose)
                {
                    control.Enter += textBox_Enter;
                    control.Leave += textBox_Leave;
                }
                // Recursing into every control's children reaches boxes placed inside panels,
                // group boxes or tab pages; each call attaches the handlers once more, so it
                // should run once per form.
                assign_TextBox_EnternLeave_EventHandlers(control.Controls);
            }
        }

        /// <summary>
        /// Purposes typed on earlier pledges are offered as the purpose is typed.
        /// </summary>
        private void populate_Purpose_AutoComplete_Source()
        {
            string strError = "";
            // Distinct, non-empty purposes only, so each earlier purpose is offered once. On a
            // failed query dt is null and the list stays empty; strError is not shown.
            DataTable dt = SQLHelper.GetDataTable("select distinct Purpose from tblPledge where Purpose <> ''", ref strError);
            // Suggestions come only from the custom list filled below, and the first match is
            // appended to what has been typed.
            tbxPurpose.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            tbxPurpose.AutoCompleteSource = AutoCompleteSource.CustomSource;
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    tbxPurpose.AutoCompleteCustomSource.Add(dr["Purpose"].ToString());
        }

        /// <summary>
        /// The interest schemes but CUSTOM, with the default one chosen.
        /// </summary>
        private void populate_comboBox_cbInterestSchemes()
        {
            // Cleared first so that refilling does not repeat a scheme.
            cbInterestScheme.Items.Clear();
            cbInterestScheme.Items.AddRange(IntSettingClass.return_List_Of_InterestScheme_Without_CUSTOM().ToArray());
            cbInterestScheme.Text = IntSettingClass.return_string_get_Default_Interest_Scheme();
        }

        /// <summary>
        /// A scheme's tblIntSetting row, read once per name; null when there is no such scheme.
        /// </summary>
        private DataRow GetCachedScheme(string schemeName, ref Dictionary<string, DataRow> schemeCache)
        {
            // An empty or null name returns null at once and is never put in the cache.
            if (string.IsNullOrEmpty(schemeName))
                return null;
            DataRow drScheme;
            // A name is queried only on its first use; a scheme that does not exist is cached as
            // null, so TryGetValue succeeds next time and the database is not asked again. For
            // example two lookups of "SIMPLE_INT" run one query. The caller owns the dictionary
            // and decides how long the cache lives.
            if (!schemeCache.TryGetValue(schemeName, out drScheme))
            {
                DataTable dt = IntSettingClass.return_DataTable_get_Record_For_This_Scheme(schemeName);
                drScheme = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
                schemeCache[schemeName] = drScheme;
            }
            return drScheme;
        }
        /// <summary>
        /// Queues the pledge on screen for FormMultipleReleaseNew instead of writing it: one bill
        /// row, one row per article, one or two voucher rows and one rebill row, all sharing
        /// strSerialNumber. voucherCode and voucherCodeInterestGirvi must already be loaded for the
        /// chosen shop.
        /// </summary>
        private void saveInMultipleRelease()
        {
            // Rows.Add fills columns by position, so these values must follow dtPledge's column
            // order. The amount goes through int.Parse to be written in words, so tbxAmount must
            // hold a whole number here. With individual weights the first article text leaves out
            // the HUID and the second includes it; otherwise all three are the plain combined
            // text.
            Forms.FormMultipleReleaseNew.dtPledge.Rows.Add(new object[]
                            {cbShopCodes.Text, tbxBillNumber.Text, tbxBillDate.Text, tbxCustomerCode.Text, tbxCustomerName.Text, tbxNumber.Text,
                                    tbxAddress1.Text, tbxAddress2.Text, tbxAddress3.Text, tbxCity.Text, tbxPincode.Text, tbxPhoneNumber.Text,
                                    ConvertNumbersToWords.NumberToWords(int.Parse(tbxAmount.Text)), cbType.Text, tbxweight.Text, tbxDeductions.Text,
                                    tbxNetWeight.Text, tbxPureWeight.Text, tbxAmount.Text, tbxValue.Text, tbxOldBillNumber.Text, tbxReminder.Text
                                    , cbInterestScheme.Text.Trim(), tbxInteresRate.Text, symbolToPrintAsInterestRate, "N", FormMain.username, DateTime.Now.ToString(), tbxTotalInterest.Text, FormMain.boolwithIndividualWeight ? getPledgeArticlesCombinedWithouthHr() : getPledgeArticlesCombined(),
                                    FormMain.boolwithIndividualWeight ? getPledgeArticlesCombinedWithHr() : getPledgeArticlesCombined(), getPledgeArticlesCombined(), tbxReleaseDate.Text, FormMain.BillerName, tbxPurpose.Text, tbxIncome.Text, strSerialNumber
                            }
                            );

            // In the nine column layout the values go out as item, description, purity, HUID,
            // gross, deduction, net and pure weight, then the number; the weight and number cells
            // are read without a null check, so every one of them must be filled.
            if (FormMain.boolwithIndividualWeight)
            {
                for (int p = 0; p < dgvArticles.RowCount; p++)
                {
                    Forms.FormMultipleReleaseNew.dtPledgeArticles.Rows.Add(new object[]
                    {cbShopCodes.Text, tbxBillNumber.Text, dgvArticles.Rows[p].Cells[0].Value.ToString()
                     , dgvArticles.Rows[p].Cells[1].Value == null ? "" : dgvArticles.Rows[p].Cells[1].Value.ToString()
                        //Name
                     , dgvArticles.Rows[p].Cells[3].Value == null ? "" : dgvArticles.Rows[p].Cells[3].Value.ToString()
                        //Description
                     , dgvArticles.Rows[p].Cells[2].Value == null ? "" : dgvArticles.Rows[p].Cells[2].Value.ToString()
                     , dgvArticles.Rows[p].Cells[4].Value.ToString()
                     , dgvArticles.Rows[p].Cells[5].Value.ToString()
                     , dgvArticles.Rows[p].Cells[6].Value.ToString()
                     , dgvArticles.Rows[p].Cells[7].Value.ToString()
                     , dgvArticles.Rows[p].Cells[8].Value.ToString(), FormMain.username
                     , DateTime.Now.ToString("dd/MM/yyyy"), strSerialNumber
                    }
                        );
                }
            }
            else
            {
                //here we are not sending gross weight
                for (int p = 0; p < dgvArticles.RowCount; p++)
                {
                    // In the four column layout the weight positions are sent as empty strings,
                    // HUID is taken from index 2 and Cells[3] is the number.
                    Forms.FormMultipleReleaseNew.dtPledgeArticles.Rows.Add(new object[]
                    {cbShopCodes.Text, tbxBillNumber.Text, dgvArticles.Rows[p].Cells[0].Value.ToString()
                     , dgvArticles.Rows[p].Cells[1].Value == null ? "" : dgvArticles.Rows[p].Cells[1].Value.ToString()
                        //Name
                     , ""
                        //Description
                     , dgvArticles.Rows[p].Cells[2].Value == null ? "" : dgvArticles.Rows[p].Cells[2].Value.ToString()
                       //Cell W
                     , ""
                     //deductions
                     , ""
                        //netweight
                     , ""
                     //purewceight
                     ,""
                     //value
                     , ""
                     , dgvArticles.Rows[p].Cells[3].Value.ToString()
                     , FormMain.username
                     , DateTime.Now.ToString("dd/MM/yyyy"), strSerialNumber
                    }
                        );
                }

            }

            //vouchers

            String billDateToUse = "";
            // The voucher date follows the rokad date when one is set, otherwise today, both as
            // dd/MM/yyyy, which DateTime.ParseExact below reads back under the same format.
            String bilNumberToUse = "";
            // The screen's total interest, used as the amount of the interest voucher.
            String amount = tbxTotalInterest.Text;

            if (PawnManagementClass.getRokadDate() != "")
            {
                billDateToUse = DateTime.Parse(PawnManagementClass.getRokadDate()).ToString("dd/MM/yyyy");
            }
            else
            {
                billDateToUse = DateTime.Now.ToString("dd/MM/yyyy");
            }
            //here we are using same function VoucherClass. getMaxOfVoucherNumber (also in pledgeentryindividual)
            //to have uniform voucher bill numbers for multiple as well as indivisual pledging

            bilNumberToUse = VoucherClass.getMaxOfVoucherNumber();

            // Principal voucher: type "PLEDGE", the shop's voucher code, G1 and NOVAE, for the
            // pledged amount; the narration reads like "123 PledgeBillNumber S1" for bill 123 of
            // shop S1.
            Forms.FormMultipleReleaseNew.dtVouchers.Rows.Add(new object[] {
                                                "PLEDGE", cbShopCodes.Text, DateTime.ParseExact(billDateToUse, "dd/MM/yyyy", null), bilNumberToUse,
                                                voucherCode,voucherName,
                                               tbxBillNumber.Text+ " PledgeBillNumber "+cbShopCodes.Text, "G1",
                                                "NOVAE", double.Parse(tbxAmount.Text.Trim()), strSerialNumber
                                            }
                                );
            // The interest voucher takes the next number, for example 1046 when the principal
            // voucher got 1045, so the voucher number must parse as Int64. It is marked JAMMA and
            // B1 and carries the total interest.
            if (FormMain.boolReduceFirstMonthInterst)
            {
                Forms.FormMultipleReleaseNew.dtVouchers.Rows.Add(new object[] {
                                                "PLEDGE INTEREST", cbShopCodes.Text, DateTime.ParseExact(billDateToUse, "dd/MM/yyyy", null), (Int64.Parse(bilNumberToUse)+1).ToString(),
                                                voucherCodeInterestGirvi,voucherNameInterestGirvi,
                                               tbxBillNumber.Text+ " INTEREST GIRVI "+cbShopCodes.Text, "B1",
                                                "JAMMA", double.Parse(amount), strSerialNumber
                                            }
                                );
            }

            // Rebill row: shop, bill number, amount and interest, keyed by the same serial number.
            Forms.FormMultipleReleaseNew.dtReBill.Rows.Add(new object[] {
                                                cbShopCodes.Text, tbxBillNumber.Text,tbxAmount.Text
                                                ,tbxTotalInterest.Text, strSerialNumber
                                            }
                                );
        }
        /// <summary>
        /// Fills the customer fields from the first row of the code's record, so the code must
        /// match at least one customer. The name box shows CName and RelationName, and the relation
        /// box puts Relation between them: CName "X", Relation "S/O", RelationName "Y" gives "X Y"
        /// and "X S/O Y".
        /// </summary>
        private void getCustomerDetails(String customerCode)
        {
            DataTable dtCustomerDetails = new DataTable();
            dtCustomerDetails = CustomersClass.getCustomerDetails(customerCode);
            tbxCustomerCode.Text = dtCustomerDetails.Rows[0]["CID"].ToString();
            tbxCustomerName.Text = dtCustomerDetails.Rows[0].Field<String>("CName") + " " + dtCustomerDetails.Rows[0]["RElationName"].ToString();
            strCustomerName = dtCustomerDetails.Rows[0].Field<String>("CName") + " " +
            dtCustomerDetails.Rows[0]["Relation"].ToString() + " " + dtCustomerDetails.Rows[0]["RElationName"].ToString();
            tbxCustomerNameWithRelation.Text = strCustomerName;
            tbxPhoneNumber.Text = dtCustomerDetails.Rows[0].Field<String>("CPhone");
            tbxCell.Text = dtCustomerDetails.Rows[0].Field<String>("CCell");
            tbxNumber.Text = dtCustomerDetails.Rows[0].Field<String>("CNo");
            tbxAddress1.Text = dtCustomerDetails.Rows[0].Field<String>("CAddr1");
            tbxAddress2.Text = dtCustomerDetails.Rows[0].Field<String>("CAddr2");
            tbxAddress3.Text = dtCustomerDetails.Rows[0].Field<String>("CAddr3");
            tbxCity.Text = dtCustomerDetails.Rows[0].Field<String>("CCity");
            tbxPincode.Text = dtCustomerDetails.Rows[0].Field<String>("CPinCode");
            // Release history of the customer, worked out by PawnManagementClass from the customer
            // code just set.
            tbxNumberOfTimesReleaseExceedTwelveMonths.Text = PawnManagementClass.numberOfTimesReleaseExceededTwelveMonths(tbxCustomerCode.Text);
            tbxAverageNumberOfDaysForRelease.Text = PawnManagementClass.averageOfNumberOfMonthsForRelease(tbxCustomerCode.Text);
            tbxIncome.Text = dtCustomerDetails.Rows[0]["MonthlyIncome"].ToString();
            tbxInterestRateCust.Text = dtCustomerDetails.Rows[0]["cInterestRate"].ToString();
            // A DBNull note turns into an empty string through ToString, so a missing note hides
            // the box the same way an empty one does.
            if (dtCustomerDetails.Rows[0]["CNotes"] != null && dtCustomerDetails.Rows[0]["CNotes"].ToString() != "")
            {
                tbxNotes.Visible = true;
                tbxNotes.Text = dtCustomerDetails.Rows[0].Field<String>("CNotes").ToString();
                // Flashes the box blue to draw the eye to the customer's notes.
                Transitions.Transition.run(tbxNotes, "BackColor", System.Drawing.Color.Blue, new Transitions.TransitionType_Flash(20, 700));
            }
            else
            {
                tbxNotes.Visible = false;
            }
        }
        /// <summary>
        /// Searches customers by the text typed in the name box and shows the matches in
        /// dgvCustomerDetails above the other controls, with no row selected so none is picked by
        /// accident.
        /// </summary>
        private void getCustomerDetails()
        {
            DataTable dtCustomerDetails = new DataTable();
            dtCustomerDetails = CustomersClass.getCustomerDetails(tbxCustomerName.Text);

            if (dtCustomerDetails != null && dtCustomerDetails.Rows.Count > 0)
            {
                dgvCustomerDetails.BringToFront();
                dgvCustomerDetails.Visible = true;
                dgvCustomerDetails.DataSource = dtCustomerDetails;
                dgvCustomerDetails.ClearSelection();
            }
            else
            {
                // With no match the last typed character is dropped and the caret put back at the
                // end, so a keystroke that matches nobody is undone: "RAMX" with no match becomes
                // "RAM".
                tbxCustomerName.Text = tbxCustomerName.Text.Substring(0, tbxCustomerName.Text.Length - 1);
                tbxCustomerName.Select(tbxCustomerName.Text.Length, 0);
            }
        }
        /// <summary>
        /// Same search and fallback as getCustomerDetails, but the text is matched against name and
        /// relation name joined.
        /// </summary>
        private void getCustomerDetailsNameAndRelationJoined()
        {
            DataTable dtCustomerDetails = new DataTable();
            dtCustomerDetails = CustomersClass.getCustomerDetailsNameAndRelationJoined(tbxCustomerName.Text);

            if (dtCustomerDetails != null && dtCustomerDetails.Rows.Count > 0)
            {
                dgvCustomerDetails.BringToFront();
                dgvCustomerDetails.Visible = true;
                dgvCustomerDetails.DataSource = dtCustomerDetails;
                dgvCustomerDetails.ClearSelection();
            }
            else
            {
                tbxCustomerName.Text = tbxCustomerName.Text.Substring(0, tbxCustomerName.Text.Length - 1);
                tbxCustomerName.Select(tbxCustomerName.Text.Length, 0);
            }
        }
        /// <summary>
        /// Same as the joined search, with FormMain.searchOption passed on to the lookup.
        /// </summary>
        private void getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation()
        {
            DataTable dtCustomerDetails = new DataTable();
            dtCustomerDetails = CustomersClass.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation(tbxCustomerName.Text, FormMain.searchOption);
            if (dtCustomerDetails != null && dtCustomerDetails.Rows.Count > 0)
            {
                dgvCustomerDetails.BringToFront();
                dgvCustomerDetails.Visible = true;
                dgvCustomerDetails.DataSource = dtCustomerDetails;
                dgvCustomerDetails.ClearSelection();
            }
            else
            {
                tbxCustomerName.Text = tbxCustomerName.Text.Substring(0, tbxCustomerName.Text.Length - 1);
                tbxCustomerName.Select(tbxCustomerName.Text.Length, 0);
            }
        }

        /// <summary>
        /// The next bill number for the shop now in cbShopCodes, so the shop must be chosen first.
        /// </summary>
        private void getPledgeBillNumber()
        {
            tbxBillNumber.Text = PledgeClass.getPledgeBillNumber(cbShopCodes.Text, ref ch);
        }
        /// <summary>
        /// Totals the selected rows of dgvCustomerPledgeDetails. Each amount and interest is
        /// rounded to a whole number before it is added: 1200.4 and 800.6 add up as 1200 + 801 =
        /// 2001. Net weight is summed apart for GOLD and SILVER rows, shown as "G:12.5,S:0"; rows
        /// of other types count as bills but add no weight.
        /// </summary>
        private void getPendingPledgesCompleteTotal()
        {

            try
            {
                double totalGoldWeight = 0.0, totalSilverWeight = 0.0;
                int totalBills = 0;
                totalAmount = totalInterest = 0.0;
                foreach (DataGridViewRow r in dgvCustomerPledgeDetails.Rows)
                {
                    // A row counts only when its check cell exists, holds a value and that value
                    // parses as true; unticked or untouched rows are skipped.
                    if (r.Cells["colSelect"] != null && r.Cells["colSelect"].Value != null && bool.Parse(r.Cells["colSelect"].Value.ToString()))
                    {
                        totalAmount += (double)Math.Round(double.Parse(r.Cells["Amount"].Value.ToString()));
                        totalInterest += (double)Math.Round(double.Parse(r.Cells["Interest"].Value.ToString()));

                        if (r.Cells["Type"].Value.ToString() == "GOLD")
                            totalGoldWeight += double.Parse(r.Cells["NetWeight"].Value.ToString());
                        if (r.Cells["Type"].Value.ToString() == "SILVER")
                            totalSilverWeight += double.Parse(r.Cells["NetWeight"].Value.ToString());
                        totalBills++;
                    }
                }
                tbxTotalAmount.Text = totalAmount.ToString("F");
                tbxtotalPendingInterest.Text = totalInterest.ToString("F");
                tbxTotalAmountPlusInterest.Text = (totalAmount + totalInterest).ToString("F");
                tbxTotalWeight.Text = "G:" + totalGoldWeight.ToString() + ",S:" + totalSilverWeight.ToString();
                tbxNoOfBills.Text = totalBills.ToString();

                // Nothing here makes these controls visible again once they are hidden.
                if (InterestSetting == "NO")
                {
                    lblAmount.Visible = false;
                    lblAmountPlusInterest.Visible = false;
                    lblInterest.Visible = false;
                    tbxTotalAmount.Visible = false;
                    tbxtotalPendingInterest.Visible = false;
                    tbxTotalAmountPlusInterest.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The boxes are written only after the loop, so a cell that fails to parse leaves
                // them showing the previous totals while the totalAmount and totalInterest fields
                // hold a part sum.
                Forms.FormDisplayException F = new Forms.FormDisplayException(ex);
                F.Show();
            }
        }
        /// <summary>
        /// Adds one menu entry per .rpt file in Reports\Notice, titled with the file's full path,
        /// and marks in blue the one equal to the first line of LastUsed.txt. That file must exist
        /// and have at least one line, and it must hold the full path for the match to work. Each
        /// call adds the entries again.
        /// </summary>
        private void getReportTypesNotice()
        {
            string[] fileNames = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports\\Notice\\"), "*.rpt");
            string[] lastUsedReport = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports\\Notice\\LastUsed.txt"));
            foreach (var v in fileNames)
            {
                printNoticeToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(v));
            }

            foreach (ToolStripMenuItem v in printNoticeToolStripMenuItem.DropDownItems)
            {
                if (v.Text == lastUsedReport[0].ToString())
                {
                    v.ForeColor = System.Drawing.Color.Blue;
                }
            }


            foreach (ToolStripMenuItem v in printNoticeToolStripMenuItem.DropDownItems)
            {
                v.Click += new EventHandler(t_Click);
            }
        }

        /// <summary>
        /// Fills the scheme box and the change scheme menu. When no scheme exists yet it first
        /// creates SIMPLE_INT and then, only if that worked, COMPOUND_INT, both taking the first
        /// month interest choice from FormMain's setting.
        /// </summary>
        private void populateChangeInterestSchemeToolstripMenu()
        {
            List<string> schemes = new List<string>();
            schemes = IntSettingClass.return_List_Of_InterestScheme();
            if (schemes.Count == 0)
            {
                string rMessage = "";
                String reduceFirstMonthInterestToYesOrNo = "YES";
                if (!FormMain.boolReduceFirstMonthInterst)
                    reduceFirstMonthInterestToYesOrNo = "NO";

                if (IntSettingClass.return_True_If_IntSetting_Added_Successfully("SIMPLE_INT", "YES", reduceFirstMonthInterestToYesOrNo, "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY", "NO", "0", "0", "YES", "{}", "Y", ref rMessage))
                {
                    if (IntSettingClass.return_True_If_IntSetting_Added_Successfully("COMPOUND_INT", "YES", reduceFirstMonthInterestToYesOrNo, "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY", "YES", "12", "12", "YES", "{}", "Y", ref rMessage))
                        schemes = IntSettingClass.return_List_Of_InterestScheme();
                }
                else
                {
                    // Shown only when SIMPLE_INT cannot be added; the list then stays empty.
                    MessageBox.Show(rMessage);
                }
            }

            // CUSTOM is never offered, neither in the box nor in the menu.
            if (schemes.Contains("CUSTOM"))
                schemes.Remove("CUSTOM");
            cbInterestScheme.Items.Clear();
            cbInterestScheme.Items.AddRange(schemes.ToArray());
            cbInterestScheme.Text = IntSettingClass.return_string_get_Default_Interest_Scheme();
            foreach (var v in schemes)
            {
                changeInterestSchemeToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(v));
            }
            // Every menu entry, one per scheme, shares changeInterestToolStripMenuItem_Click.
            foreach (ToolStripMenuItem v in changeInterestSchemeToolStripMenuItem.DropDownItems)
            {
                v.Click += new EventHandler(changeInterestToolStripMenuItem_Click);
            }
        }

        /// <summary>
        /// Prints a notice for the selected pending pledges with the chosen report file. The
        /// report's main data is dtPrintNotice, the shop heading and footer subreports get the
        /// default licence's shop row, and ToAddress gets the customer table. Report files whose
        /// name contains "Final" have no heading subreport bound. The viewer opens without blocking
        /// the form.
        /// </summary>
        private void printNotice(string ReportName)
        {
            if (!noticeClickedOnce)
            {
                getDatatabledt();
                noticeClickedOnce = true;
            }

            getdatatabledtdataNotice();
            // Every notice print is written to the history log, even when no row is selected.
            PawnManagementClass.InsertIntoHistory("NOTICE PRINT", "NOTICE printed", "", "", FormMain.username, DateTime.Now.ToString());

            DataTable dShop = PawnManagementClass.getShopDetails(ShopDetailsClass.getDefaultLicenseCode());
            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            cryRpt.Load(ReportName);
            cryRpt.SetDataSource(dtPrintNotice);
            if (ReportName.Contains("Final") == false)
                cryRpt.Subreports["ShopNameAndAddressHeading"].SetDataSource(dShop);
            cryRpt.Subreports["ShopNameAndAddressBottom"].SetDataSource(dShop);

            DataTable dtCustomerDetails = CustomersClass.getCompledgeTable();
            foreach (DataRow dr in dtCustomerDetails.Rows)
            {
                // Each customer's image path is set to Photos\<CID>.png under the start up path;
                // whether the file exists is not checked here.
                dr["CImagePath"] = FormMain.startUpPath + "\\Photos\\" + dr["CID"].ToString() + ".png";
            }

            cryRpt.Subreports["ToAddress"].SetDataSource(dtCustomerDetails);

            FormCrystalReportViewer cryRptViewer = new FormCrystalReportViewer(cryRpt);
            cryRptViewer.Show();
        }

        /// <summary>
        /// Column order must match the order of values getdatatabledtdataNotice adds. The amount
        /// column is an int, so a cell such as "12500" converts on Rows.Add while a fractional
        /// amount does not.
        /// </summary>
        private void getDatatabledt()
        {
            dtPrintNotice.Columns.Add("BillNumber", typeof(string));
            dtPrintNotice.Columns.Add("BillDate", typeof(DateTime));
            dtPrintNotice.Columns.Add("CustomerCode", typeof(string));
            dtPrintNotice.Columns.Add("CustomerNameAndAddress", typeof(string));
            dtPrintNotice.Columns.Add("amount", typeof(int));
            dtPrintNotice.Columns.Add("NetWeight", typeof(double));

            dtPrintNotice.Columns.Add("PresentValue", typeof(string));
            dtPrintNotice.Columns.Add("Articles", typeof(string));
            dtPrintNotice.Columns.Add("PblNumber", typeof(string));
            dtPrintNotice.Columns.Add("AuctionDate", typeof(DateTime));
            dtPrintNotice.Columns.Add("KdisNumber", typeof(string));
            dtPrintNotice.Columns.Add("PhoneNumber", typeof(string));
            dtPrintNotice.Columns.Add("NoticeType", typeof(string));
        }
        /// <summary>
        /// Rows are rebuilt from the grid on every print, so unticking a pledge drops it from the
        /// next notice.
        /// </summary>
        private void getdatatabledtdataNotice()
        {
            dtPrintNotice.Rows.Clear();
            foreach (DataGridViewRow r in dgvCustomerPledgeDetails.Rows)
            {
                if (r.Cells["colSelect"].Value != null)
                    if (bool.Parse(r.Cells["colSelect"].Value.ToString()))
                    {
                        String billNumber = r.Cells["BillNumber"].Value.ToString();
                        // DateTime.Parse reads the cell under the current culture.
                        DateTime billDate = DateTime.Parse(r.Cells["BillDate"].Value.ToString());
                        String customerCode = r.Cells["CustomerCode"].Value.ToString();
                        String customerNameAndAddress = r.Cells["nameAndAddress"].Value.ToString();
                        String amount = r.Cells["amount"].Value.ToString();
                        String netweight = r.Cells["netweight"].Value.ToString();
                        String presentvalue = r.Cells["presentvalue"].Value.ToString();
                        String articles = r.Cells["articles"].Value.ToString();
                        // PBL number, KDIS number and notice type go out empty and the auction
                        // date is the moment of printing; the phone is the screen's phone box, the
                        // same for every row.
                        String pbl = "";
                        DateTime auctiondate = DateTime.Now;
                        String kdisnumber = "";
                        String phonenumber = tbxPhoneNumber.Text;
                        String noticetype = "";

                        dtPrintNotice.Rows.Add(new object[]{billNumber,billDate,customerCode,customerNameAndAddress,amount,
                                                           netweight,presentvalue,articles,pbl,auctiondate,kdisnumber,
                        phonenumber,noticetype});


                    }
            }
        }
        /// <summary>
        /// Same as the notice menu, built from Reports\CustomerReports\All and its LastUsed.txt,
        /// with tt_Click on every entry.
        /// </summary>
        private void getReportTypesCustomerReports()
        {
            string[] fileNames = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports\\CustomerReports\\All\\"), "*.rpt");
            string[] lastUsedReport = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports\\CustomerReports\\All\\LastUsed.txt"));
            foreach (var v in fileNames)
            {
                printCustomerDetailsToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(v));
            }

            foreach (ToolStripMenuItem v in printCustomerDetailsToolStripMenuItem.DropDownItems)
            {
                if (v.Text == lastUsedReport[0].ToString())
                {
                    v.ForeColor = System.Drawing.Color.Blue;
                }
            }


            foreach (ToolStripMenuItem v in printCustomerDetailsToolStripMenuItem.DropDownItems)
            {
                v.Click += new EventHandler(tt_Click);
            }
        }

        /// <summary>
        /// Prints the customer's record with a report chosen by file name. The main data is the
        /// customer's tblCustomers row with its photo path set. A name containing "Pending" binds
        /// only the first subreport, "Redeemed" or "Auctioned" only their named subreport, any
        /// other name all three. The checks run in that order, so "PendingRedeemed.rpt" binds only
        /// pending pledges. The viewer is modal.
        /// </summary>
        private void printcustomerDetails(string ReportName)
        {
            String error = "";
            String strQry = "select * from tblCustomers where Cid = @Cid";
            // OleDb binds parameters by position, so one parameter for one placeholder is all this
            // needs.
            List<System.Data.OleDb.OleDbParameter> oleDBParam = new List<System.Data.OleDb.OleDbParameter>();
            oleDBParam.Add(new System.Data.OleDb.OleDbParameter("Cid", tbxCustomerCode.Text));

            DataTable dtimage = new DataTable();
            dtimage = SQLHelper.GetDataTable(strQry, oleDBParam, ref error);


            foreach (DataRow dr in dtimage.Rows)
            {
                dr["CImagePath"] = FormMain.startUpPath + "\\Photos\\" + dr["CID"].ToString() + ".png";
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            cryRpt.Load(ReportName);
            cryRpt.SetDataSource(dtimage);
            if (ReportName.Contains("Pending"))
            {
                cryRpt.Subreports[0].SetDataSource(dtPendingPledgeDetails);
            }
            else if (ReportName.Contains("Redeemed"))
            {
                cryRpt.Subreports["subreportRedeemedPledges"].SetDataSource(getRedeemedPledgesDatatable(tbxCustomerCode.Text));
            }
            else if (ReportName.Contains("Auctioned"))
            {
                cryRpt.Subreports["subreportAuctionedPledges"].SetDataSource(getAuctionedPledgesDAtatable(tbxCustomerCode.Text));
            }
            else
            {
                cryRpt.Subreports[0].SetDataSource(dtPendingPledgeDetails);
                cryRpt.Subreports["subreportRedeemedPledges"].SetDataSource(getRedeemedPledgesDatatable(tbxCustomerCode.Text));
                cryRpt.Subreports["subreportAuctionedPledges"].SetDataSource(getAuctionedPledgesDAtatable(tbxCustomerCode.Text));
            }

            FormCrystalReportViewer cryRptViewer = new FormCrystalReportViewer(cryRpt);
            cryRptViewer.ShowDialog();
        }

        /// <summary>
        /// Loads the chosen shop's ledger and voucher codes into the fields. If no row matches, the
        /// fields keep their earlier values, for instance those of a shop chosen before. A query
        /// error is logged and shown; an exception is only logged.
        /// </summary>
        private void getLedgerAndVoucherCode()
        {
            try
            {
                String error = "";
                String strQry = "select * from tblShopDetails where shopCode = @ShopCode";
                List<System.Data.OleDb.OleDbParameter> oleDBParam = new List<System.Data.OleDb.OleDbParameter>();
                oleDBParam.Add(new System.Data.OleDb.OleDbParameter("ShopCode", cbShopCodes.Text.ToString()));

                DataTable dtLedgerAndVoucherCode = new DataTable();
                dtLedgerAndVoucherCode = SQLHelper.GetDataTable(strQry, oleDBParam, ref error);

                if (error != "")
                {
                    PawnManagementClass.InsertIntoException("form pledge.getledgerandvouchercode", error, FormMain.username, DateTime.Now.ToString());
                    MessageBox.Show("Error in form pledge.getledgerandvouchercode" + error);
                }
                else
                {
                    if (dtLedgerAndVoucherCode != null && dtLedgerAndVoucherCode.Rows.Count > 0)
                    {
                        ledgerCode = dtLedgerAndVoucherCode.Rows[0]["ledgercode"].ToString();
                        voucherCode = dtLedgerAndVoucherCode.Rows[0]["vouchercode"].ToString();
                        ledgerCodeInterest = dtLedgerAndVoucherCode.Rows[0]["ledgercodeinterest"].ToString();
                        voucherCodeInterestGirvi = dtLedgerAndVoucherCode.Rows[0]["vouchercodeinterestgirvi"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException(" form pledge.getledgerandvouchercode",
                    ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }
        /// <summary>
        /// Loads the bill named by tbxBillNumber and cbShopCodes into the screen for editing, only
        /// when it is not released. The query adds temp1 to temp4 under the names interestrate,
        /// interest, finalinterest and redemptionamount. A released bill, an unknown Redeemed
        /// value, a failed query or no match shows a message and puts the focus back on the bill
        /// number.
        /// </summary>
        private void getBillDetails(String BillNumber)
        {

            String error = "";
            String strQry = "select *, temp1 as interestrate,temp2 as interest,temp3 as finalinterest,temp4 as redemptionamount from tblpledge where BillNumber=@BillNumber and ShopCode = @ShopCode";
            List<System.Data.OleDb.OleDbParameter> oleDBParam = new List<System.Data.OleDb.OleDbParameter>();
            // OleDb binds by position, so BillNumber must be added before ShopCode to follow the
            // placeholders in the query.
            oleDBParam.Add(new System.Data.OleDb.OleDbParameter("BillNumber", tbxBillNumber.Text.Trim()));
            oleDBParam.Add(new System.Data.OleDb.OleDbParameter("ShopCode", cbShopCodes.Text.Trim()));
            DataTable dtBillDetails = new DataTable();
            dtBillDetails = SQLHelper.GetDataTable(strQry, oleDBParam, ref error);
            if (error != "")
            {
                PawnManagementClass.InsertIntoException("form pledgeedit.tbxbillnumber_leave", error, FormMain.username, DateTime.Now.ToString());

                MessageBox.Show("Error in retrieving Pledgedetails" + error);
                tbxBillNumber.Select();
            }
            else
            {
                if (dtBillDetails != null && dtBillDetails.Rows.Count > 0)
                {
                    if (dtBillDetails.Rows[0].Field<String>("Redeemed") == "N")
                    {
                        tbxCustomerCode.Text = dtBillDetails.Rows[0].Field<String>("CustomerCode");
                        tbxCustomerName.Text = CustomersClass.getName(tbxCustomerCode.Text)+ " " + CustomersClass.getRelationNameOfThisCustomer(tbxCustomerCode.Text).Trim();
                        tbxAddress1.Text = dtBillDetails.Rows[0].Field<String>("Addr1");
                        tbxAddress2.Text = dtBillDetails.Rows[0].Field<String>("Addr2");
                        cbType.Text = dtBillDetails.Rows[0].Field<String>("Type");
                        tbxweight.Text = dtBillDetails.Rows[0]["GrossWeight"].ToString();
                        tbxDeductions.Text = dtBillDetails.Rows[0]["Deduction"].ToString();
                        tbxNetWeight.Text = dtBillDetails.Rows[0]["NetWeight"].ToString();
                        tbxPureWeight.Text = dtBillDetails.Rows[0]["PureWeight"].ToString();
                        tbxValue.Text = dtBillDetails.Rows[0]["PresentValue"].ToString();
                        tbxAmount.Text = dtBillDetails.Rows[0]["Amount"].ToString();
                        pledgeAmountForEdit = dtBillDetails.Rows[0]["Amount"].ToString();
                        // Field<DateTime> throws on DBNull, so a loaded bill must have its
                        // BillDate and likewise its ReleaseDate set.
                        tbxBillDate.Text = dtBillDetails.Rows[0].Field<DateTime>("BillDate").ToString("dd/MM/yyyy");
                        // The scheme comes before the stored rate: choosing it looks up the rate of
                        // the interest table, which the bill's own rate then replaces.
                        cbInterestScheme.Text = dtBillDetails.Rows[0]["InterestScheme"].ToString();
                        tbxInteresRate.Text = dtBillDetails.Rows[0]["InterestRate"].ToString();
                        tbxOldBillNumber.Text = dtBillDetails.Rows[0]["OldBillNumber"].ToString();
                        // The customer name is the one stored on the bill.
                        oldValues = "old values are \n customerCode = " + tbxCustomerCode.Text.Trim()
                            + "\ncustomerName = " + dtBillDetails.Rows[0]["CustomerName"].ToString() + "\nAddress1 = " + tbxAddress1.Text.Trim() +
                            "\nAddress2 = " + tbxAddress2.Text.Trim() + "\nWeight = " + tbxweight.Text.Trim() +
                            "\ndeductions = " + tbxDeductions.Text.Trim() + "\nnetweight = " + tbxNetWeight.Text.Trim() +
                            "\nvalue = " + tbxValue.Text.Trim() + "\nAmount = " + tbxAmount.Text.Trim() +
                            "\nBillDate = " + tbxBillDate.Text.Trim() + "\nInterestRate = " + tbxInteresRate.Text.Trim()
                            + "\nArticles are \n";
                        // The article part of the audit text is added after this call fills the
                        // article grid.
                        getdgvArticles();
                        oldValues += oldValuesArticles;
                        getPicture(tbxCustomerCode.Text.Trim());
                        tbxReleaseDate.Text = dtBillDetails.Rows[0].Field<DateTime>("ReleaseDate").ToString("dd/MM/yyyy");
                        tbxReminder.Text = dtBillDetails.Rows[0]["Reminder"].ToString();
                        tbxPurpose.Text = dtBillDetails.Rows[0]["Purpose"].ToString();
                        tbxIncome.Text = dtBillDetails.Rows[0]["MonthlyIncome"].ToString();
                        // Runs last, so the customer's current record overwrites the name,
                        // addresses and income just copied from the bill; oldValues was built
                        // before this and keeps the bill's own values.
                        getCustomerDetails(tbxCustomerCode.Text);

                    }
                    else if (dtBillDetails.Rows[0].Field<String>("Redeemed") == "Y")
                    {
                        // A released bill can't be edited; nothing is loaded.
                        MessageBox.Show("Bill Number Already released");
                        tbxBillNumber.Select();
                    }
                    else
                    {
                        MessageBox.Show("ENTER VALID BILL NUMBER");
                        tbxBillNumber.Select();
                    }

                }
                else
                {
                    MessageBox.Show("Enter valid Bill Number");
                    tbxBillNumber.Select();
                }

            }
        }

    }
}
