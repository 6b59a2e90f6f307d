/*
 * Builds the column list for the pending-pledge query, turns the rows of dgvArticles into
 * comma-separated article text in three formats, limits what can be typed into combo boxes, and
 * prepares the form on load. getQuery reads a stored column order through OrderClass. If none is
 * stored it falls back to a built-in list. It may also save that built-in list through
 * FormColumnOrder and then read the order again. Pledge_Load sets the thread culture to en-GB
 * before it formats any date, fills grids and combos, sets bill-number and date fields by
 * formType, and starts backgroundWorker2. The amount box's Leave handler compares the amount with
 * the value box and may recompute the value from an auto-adjust percentage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Globalization;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Threading;
using System.Management;
using System.Net.NetworkInformation;
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Classes;
using PawnManagement.Forms;


namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        #region  querries    
        /// <summary>
        /// Returns only the select-column text, which uses the aliases p, ir and z, so the query it
        /// is placed into must define all three. There are three outcomes. With no stored row or an
        /// empty ColumnOrder, it returns the built-in list. A stored order that names both
        /// InterestScheme and CalculateCompoundInterest is returned as stored. Any other stored
        /// order is replaced through FormColumnOrder.save.
        /// </summary>
        public string getQuery(string strScreenType)
        {
            // The lookup is keyed by strScreenType; a null table and a table with zero rows both
            // lead to the built-in list.
            DataTable dt = OrderClass.getColumnOrderForThisColumnOrder(strScreenType);
            if (dt == null || dt.Rows.Count == 0)
                return @"
        0 AS Receive,
        IIF(ir.AmountReceived IS NULL, 0, ir.AmountReceived) AS PaymentReceived,
        0 AS AmountplusInterest,
        0 AS Interest,
        0 AS NoOfMonths,
        p.temp1 AS InterestRate,
        p.BillNumber,
        p.BillDate,
        p.Amount,
        p.InterestScheme,
        p.NetWeight,
        p.articles,
        p.PawnTicketStatus,
        p.PresentValue,
        p.GrossWeight,
        p.Deduction,
        p.BankCode,
        p.BankSerialNumber,
        p.shopCode,
        p.CustomerCode,
        p.customername AS nameandaddress,
        p.PHONENUMBER,
        p.type,
        z.MinimumOneMonthInterest,
        z.ReduceFirstMonthInterest,
        z.DaysInterestSetting,
        z.CalculateCompoundInterest,
        z.StartCompoundingAfter,
        z.CompoundingInterval,
        z.ReduceInterestForPartPayment,
        z.RateOfInterestSlabs
       ";
            else
            {
                // Only the first row's ColumnOrder is used; any further rows are ignored.
                object getColumnOrder = dt.Rows[0]["ColumnOrder"];
                if (getColumnOrder == null || getColumnOrder.ToString() == "")
                    return @"
        0 AS Receive,
        IIF(ir.AmountReceived IS NULL, 0, ir.AmountReceived) AS PaymentReceived,
        0 AS AmountplusInterest,
        0 AS Interest,
        0 AS NoOfMonths,
        p.temp1 AS InterestRate,
        p.BillNumber,
        p.BillDate,
        p.Amount,
        p.InterestScheme,
        p.NetWeight,
        p.articles,
        p.PawnTicketStatus,
        p.PresentValue,
        p.GrossWeight,
        p.Deduction,
        p.BankCode,
        p.BankSerialNumber,
        p.shopCode,
        p.CustomerCode,
        p.customername AS nameandaddress,
        p.PHONENUMBER,
        p.type,
        z.MinimumOneMonthInterest,
        z.ReduceFirstMonthInterest,
        z.DaysInterestSetting,
        z.CalculateCompoundInterest,
        z.StartCompoundingAfter,
        z.CompoundingInterval,
        z.ReduceInterestForPartPayment,
        z.RateOfInterestSlabs
       ";
                else
                {
                    String columnOrder = getColumnOrder.ToString();
                    // Both names must appear; a stored order lacking either one is never returned
                    // and goes to the save path below.
                    if (columnOrder.Contains("InterestScheme") && columnOrder.Contains("CalculateCompoundInterest"))
                        return columnOrder;
                    // The save call gets the built-in list, a second list of bare column names and
                    // the fixed screen name "PledgeScreenPendingPledge", not strScreenType. When
                    // save returns true, the method calls itself to read the order again;
                    // otherwise it returns the built-in list.
                    return FormColumnOrder.save(@"
        0 AS Receive,
        IIF(ir.AmountReceived IS NULL, 0, ir.AmountReceived) AS PaymentReceived,
        0 AS AmountplusInterest,
        0 AS Interest,
        0 AS NoOfMonths,
        p.temp1 AS InterestRate,
        p.BillNumber,
        p.BillDate,
        p.Amount,
        p.InterestScheme,
        p.NetWeight,
        p.articles,
        p.PawnTicketStatus,
        p.PresentValue,
        p.GrossWeight,
        p.Deduction,
        p.BankCode,
        p.BankSerialNumber,
        p.shopCode,
        p.CustomerCode,
        p.customername AS nameandaddress,
        p.PHONENUMBER,
        p.type,
        z.MinimumOneMonthInterest,
        z.ReduceFirstMonthInterest,
        z.DaysInterestSetting,
        z.CalculateCompoundInterest,
        z.StartCompoundingAfter,
        z.CompoundingInterval,
        z.ReduceInterestForPartPayment,
        z.RateOfInterestSlabs
       ", @"
        MinimumOneMonthInterest,
        ReduceFirstMonthInterest,
        DaysInterestSetting,
        CalculateCompoundInterest,
        StartCompoundingAfter,
        CompoundingInterval,
        ReduceInterestForPartPayment,
        RateOfInterestSlabs,
        CustomerCode,
        customername as nameandaddress,
        PHONENUMBER,
        GrossWeight,
        Deduction", "PledgeScreenPendingPledge"
                        ) ? getQuery(strScreenType) : @"
        0 AS Receive,
        IIF(ir.AmountReceived IS NULL, 0, ir.AmountReceived) AS PaymentReceived,
        0 AS AmountplusInterest,
        0 AS Interest,
        0 AS NoOfMonths,
        p.temp1 AS InterestRate,
        p.BillNumber,
        p.BillDate,
        p.Amount,
        p.InterestScheme,
        p.NetWeight,
        p.articles,
        p.PawnTicketStatus,
        p.PresentValue,
        p.GrossWeight,
        p.Deduction,
        p.BankCode,
        p.BankSerialNumber,
        p.shopCode,
        p.CustomerCode,
        p.customername AS nameandaddress,
        p.PHONENUMBER,
        p.type,
        z.MinimumOneMonthInterest,
        z.ReduceFirstMonthInterest,
        z.DaysInterestSetting,
        z.CalculateCompoundInterest,
        z.StartCompoundingAfter,
        z.CompoundingInterval,
        z.ReduceInterestForPartPayment,
        z.RateOfInterestSlabs
       ";
                }
            }
        }
        #endregion       
        
        
        /// <summary>
        /// Adds the header height, counted only when headers are visible, to the heights of visible
        /// rows; hidden rows add nothing and no border is counted. Example: a 23-pixel header and
        /// three visible 22-pixel rows give 89.
        /// </summary>
        int GetDataGridViewHeight(DataGridView dataGridView)
        {
            int columnHeadersHeight = dataGridView.ColumnHeadersVisible ? dataGridView.ColumnHeadersHeight : 0;
            int rowsHeight = dataGridView.Rows.OfType<DataGridViewRow>()
                .Where(r => r.Visible)
                .Sum(r => r.Height);

            return columnHeadersHeight + rowsHeight;
        }
        /// <summary>
        /// Builds one entry per grid row from cells 0 to 8 and joins the entries with a comma and
        /// no space. Description and HUID are each wrapped in parentheses only when non-empty.
        /// Example: Ring, no description, HUID AB12, quantity 2, weights 5.5/0.5/5/4.8, purity 91.6
        /// gives "Ring(AB12) (2% Wt: 5.5 Dedn:0.5 NetWt5 PWt:4.8) - 91.6". Cells 0 and 4 to 8 must
        /// hold values, or ToString throws; the numeric cells must also parse under the current
        /// culture.
        /// </summary>
        string getPledgeArticlesCombinedWithHr()
        {
            string articlesAndWeights = "";
            for (int i = 0; i < dgvArticles.RowCount; i++)
            {
                string Article = dgvArticles.Rows[i].Cells[0].Value.ToString();
                string Description = dgvArticles.Rows[i].Cells[1].Value == null ? "" : dgvArticles.Rows[i].Cells[1].Value.ToString();
                string HUIDNumber = dgvArticles.Rows[i].Cells[2].Value == null ? "" : dgvArticles.Rows[i].Cells[2].Value.ToString();
                // Only the quantity cell has a null fallback, which gives 0; the weight cells have
                // none.
                Double Quantity = double.Parse(dgvArticles.Rows[i].Cells[3].Value == null ? "0" : dgvArticles.Rows[i].Cells[3].Value.ToString());
                Double GrossWeight = double.Parse(dgvArticles.Rows[i].Cells[4].Value.ToString());
                Double Deduction = double.Parse(dgvArticles.Rows[i].Cells[5].Value.ToString());
                Double NetWeight = double.Parse(dgvArticles.Rows[i].Cells[6].Value.ToString());
                Double PresentWeight = double.Parse(dgvArticles.Rows[i].Cells[7].Value.ToString());
                string PurityPercentage = dgvArticles.Rows[i].Cells[8].Value.ToString();


                if (Description != "")
                    Description = "(" + Description + ")";

                if (HUIDNumber != "")
                    HUIDNumber = "(" + HUIDNumber + ")";

                // The first entry is written without a leading comma; later entries are each
                // prefixed with one.
                if (articlesAndWeights == "")
                    articlesAndWeights = articlesAndWeights + Article + Description + HUIDNumber + " (" + Quantity.ToString() + "% Wt: " + GrossWeight.ToString() + " Dedn:" + Deduction.ToString() + " NetWt" + NetWeight.ToString() + " PWt:" + PresentWeight.ToString() + ") - " + PurityPercentage;
                else
                    articlesAndWeights = articlesAndWeights + "," + Article + Description + HUIDNumber + " (" + Quantity.ToString() + "% Wt: " + GrossWeight.ToString() + " Dedn:" + Deduction.ToString() + " NetWt" + NetWeight.ToString() + " PWt:" + PresentWeight.ToString() + ") - " + PurityPercentage;


            }
            return articlesAndWeights;
        }
        /// <summary>
        /// Each entry is the article, the optional "(description)", then "- " and one weight text.
        /// The weight comes from cell 8 when FormMain.boolwithIndividualWeight is set, and from
        /// cell 3 otherwise. It is copied as text and not parsed. Example: Chain, description gold,
        /// weight 10 gives "Chain(gold)- 10".
        /// </summary>
        string getPledgeArticlesCombined()
        {
            string articlesAndWeights = "";
            for (int i = 0; i < dgvArticles.RowCount; i++)
            {
                String PresentWeight = "";
                string Article = dgvArticles.Rows[i].Cells[0].Value.ToString();
                string Description = dgvArticles.Rows[i].Cells[1].Value == null ? "" : dgvArticles.Rows[i].Cells[1].Value.ToString();
                // Cells 3 and 8 must be non-null for whichever branch runs; no null fallback is
                // applied.
                if (FormMain.boolwithIndividualWeight)
                    PresentWeight = dgvArticles.Rows[i].Cells[8].Value.ToString();
                else
                    PresentWeight = dgvArticles.Rows[i].Cells[3].Value.ToString();
                if (Description != "")
                    Description = "(" + Description + ")";

                if (articlesAndWeights == "")
                    articlesAndWeights = articlesAndWeights + Article + Description + "- " + PresentWeight;
                else
                    articlesAndWeights = articlesAndWeights + "," + Article + Description + "- " + PresentWeight;


            }
            return articlesAndWeights;
        }

        /// <summary>
        /// Produces the same text as getPledgeArticlesCombinedWithHr except that the HUID cell 2 is
        /// skipped entirely. Entries therefore read "Article(Description) (Qty% Wt: ... ) -
        /// Purity".
        /// </summary>
        string getPledgeArticlesCombinedWithouthHr()
        {
            string articlesAndWeights = "";
            for (int i = 0; i < dgvArticles.RowCount; i++)
            {
                string Article = dgvArticles.Rows[i].Cells[0].Value.ToString();
                string Description = dgvArticles.Rows[i].Cells[1].Value == null ? "" : dgvArticles.Rows[i].Cells[1].Value.ToString();
                Double Quantity = double.Parse(dgvArticles.Rows[i].Cells[3].Value == null ? "0" : dgvArticles.Rows[i].Cells[3].Value.ToString());
                Double GrossWeight = double.Parse(dgvArticles.Rows[i].Cells[4].Value.ToString());
                Double Deduction = double.Parse(dgvArticles.Rows[i].Cells[5].Value.ToString());
                Double NetWeight = double.Parse(dgvArticles.Rows[i].Cells[6].Value.ToString());
                Double PresentWeight = double.Parse(dgvArticles.Rows[i].Cells[7].Value.ToString());
                string PurityPercentage = dgvArticles.Rows[i].Cells[8].Value.ToString();
                if (Description != "")
                    Description = "(" + Description + ")";

                if (articlesAndWeights == "")
                    articlesAndWeights = articlesAndWeights + Article + Description + " (" + Quantity.ToString() + "% Wt: " + GrossWeight.ToString() + " Dedn:" + Deduction.ToString() + " NetWt" + NetWeight.ToString() + " PWt:" + PresentWeight.ToString() + ") - " + PurityPercentage;
                else
                    articlesAndWeights = articlesAndWeights + "," + Article + Description + " (" + Quantity.ToString() + "% Wt: " + GrossWeight.ToString() + " Dedn:" + Deduction.ToString() + " NetWt" + NetWeight.ToString() + " PWt:" + PresentWeight.ToString() + ") - " + PurityPercentage;


            }
            return articlesAndWeights;
        }
        #region AutoComplete
        /// <summary>
        /// Blocks every non-letter character that is not a control character, such as digits,
        /// spaces and punctuation. A letter is accepted only if some item starts with the text as
        /// it would read after the key, case-insensitively. Control keys such as backspace pass
        /// unchecked, so editing can still leave text that matches no item.
        /// </summary>
        private void ComboBox_AcceptOnlyKeysInList_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Allow control characters (e.g., backspace, delete)
            if (!char.IsControl(e.KeyChar) && !char.IsLetter(e.KeyChar))
            {
               
                e.Handled = true;
            }
            else if (char.IsLetter(e.KeyChar))
            {  
                ComboBox comboBox = (ComboBox)sender;
                // Text as it would be after this key press
                string newText = comboBox.Text.Remove(comboBox.SelectionStart, comboBox.SelectionLength).Insert(comboBox.SelectionStart, e.KeyChar.ToString());
                // Every item is cast to string, so any non-string item in the list throws
                // InvalidCastException here. With items GOLD and SILVER, "go" is accepted and "gx"
                // is rejected.
                bool match = comboBox.Items.Cast<string>()
                    .Any(item => item.StartsWith(newText, StringComparison.OrdinalIgnoreCase));
                if (!match)
                    e.Handled = true;
            }
        }
        
        /// <summary>
        /// Every Escape press increments escapeCount, a field of this form, and the form closes
        /// once the count passes 2, that is on the third press. The counter is never reset in this
        /// method. The key is still handed to the base class in all cases, including right after
        /// Close.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                escapeCount++;
                if (escapeCount > 2)
                    this.Close();
            }

            bool result = base.ProcessCmdKey(ref msg, keyData);

            return result;
        }
        /// <summary>
        /// Swallows every character key, including backspace, so the box can only be changed by
        /// selecting an item.
        /// </summary>
        private void ComboBox_Dont_Accept_AnyInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Pledge_Load(object sender, EventArgs e)
        {
            try
            {
                // Layout stays suspended while the controls are filled and resumes at the end of
                // the try block.
                this.SuspendLayout();
                // Both cultures are set before any date text is built. The dd/MM/yyyy strings
                // below, and later double.Parse calls on this thread, therefore use en-GB rules.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                // With the DOUBLE bill-number series, the bill-number box accepts at most 7
                // characters.
                if (FormMain.BillNumberSeries == "DOUBLE")
                    tbxBillNumber.MaxLength = 7;
                this.Text = formType;
                formatDataGirdViews();
                populate_cbShopcodes_And_Select_Default_ShopCode();
                getArticles();
                getArticlesDescription();

                dgvArticles_AddColumns_And_Do_Formatting();
                if (cbType.Items.Count > 0)
                    cbType.SelectedIndex = 0;
                assign_TextBox_EnternLeave_EventHandlers();


                // A new pledge takes its bill date from FormMain.dateBillingDate when that is not
                // null, and from the current time otherwise. The release date is the same day one
                // year later; AddYears turns 29 February into 28 February.
                if (formType == "NEW PLEDGE")
                {
                    if (FormMain.dateBillingDate != null)
                    {
                        tbxBillDate.Text = (FormMain.dateBillingDate).ToString("dd/MM/yyyy");
                        // The date is formatted and parsed back, which drops the time part. The
                        // parse depends on the en-GB culture set above matching dd/MM/yyyy.
                        tbxReleaseDate.Text = (DateTime.Parse((FormMain.dateBillingDate).ToString("dd/MM/yyyy")).AddYears(1)).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        tbxBillDate.Text = (DateTime.Now).ToString("dd/MM/yyyy");
                        tbxReleaseDate.Text = (DateTime.Now.AddYears(1)).ToString("dd/MM/yyyy");
                    }

                    // For a new pledge the bill number cannot be edited. Old-pledge and edit modes
                    // below make it writable instead.
                    tbxBillNumber.Enabled = false;
                }

                if (formType == "OLD PLEDGE")
                {
                    tbxBillNumber.ReadOnly = false;

                }

                if (formType == "PLEDGE EDIT")
                {
                    tbxBillNumber.ReadOnly = false;
                }
                // Started once here; RunWorkerAsync throws InvalidOperationException if the worker
                // is already busy, so Load must not re-enter while it runs.
                backgroundWorker2.RunWorkerAsync();


                // When first-month interest reduction is off, the chit, total-interest and pay
                // boxes cannot be edited.
                if (!FormMain.boolReduceFirstMonthInterst)
                {
                    tbxChit.ReadOnly = true;
                    tbxTotalInterest.ReadOnly = true;
                    tbxPay.ReadOnly = true;
                }
                populate_Purpose_AutoComplete_Source();
                populate_comboBox_cbInterestSchemes();
                getColumnWidthAndPopulateColumnWidthMenuStrip();
                this.ResumeLayout();

            }
            catch (Exception ex)
            {
                // A failure anywhere in setup is shown to the user and then logged with the user
                // name and time. Steps after the failing call, including ResumeLayout, are
                // skipped.
                FormDisplayException formDisplayException = new FormDisplayException(ex);
                formDisplayException.ShowDialog();
                PawnManagementClass.InsertIntoException("form pledge.pledgeLoad", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }
        /// <summary>
        /// An empty amount becomes "0". Otherwise, when the value is not above the amount, the
        /// sender turns red. If the auto-adjust setting is not "0", the value becomes the amount
        /// plus that percentage, rounded to the nearest hundred; otherwise focus returns to the
        /// amount. Example: 10250 with 5 gives 10762.5, then 107.625, which rounds to 108, giving
        /// 10800. Non-numeric text in either box makes double.Parse throw.
        /// </summary>
        private void textBoxAmount_Leave(object sender, EventArgs e)
        {
            if (tbxAmount.Text.Trim() != "")
            {
                if ((double.Parse(tbxValue.Text.Trim() == "" ? "0" : tbxValue.Text) <= double.Parse(tbxAmount.Text)))
                {
                   
                    TextBox textboxbackcolor = sender as TextBox;
                    textboxbackcolor.BackColor = Color.White;
                    textboxbackcolor.ForeColor = Color.Red;
                    string autoAdjust = PawnManagementClass.getValueAutoAdjustSetting();
                    // Math.Round here uses its default to-even rule, so 107.5 gives 108 while
                    // 106.5 gives 106 before the result is multiplied back by 100.
                    if (autoAdjust != "0")
                        tbxValue.Text = ((Math.Round((double.Parse(tbxAmount.Text) + (double.Parse(tbxAmount.Text) * double.Parse(autoAdjust) / 100)) / 100) * 100).ToString()).ToString();
                    else
                        tbxAmount.Select();
                }

                // Checked after any auto-adjust, so a value that was just raised above the amount
                // turns the text blue and overrides the red set above.
                if (double.Parse(tbxValue.Text.Trim() == "" ? "0" : tbxValue.Text) > double.Parse(tbxAmount.Text))
                {
                    TextBox textboxbackcolor = sender as TextBox;
                    textboxbackcolor.BackColor = Color.White;
                    textboxbackcolor.ForeColor = Color.Blue;
                }
            }
            else
            {
                tbxAmount.Text = "0";
            }
        }
        #endregion


    }
}
