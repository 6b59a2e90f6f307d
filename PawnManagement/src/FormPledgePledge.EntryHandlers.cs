/*
 * Handles the pledge screen's entry events: key filtering and focus moves between the weight
 * fields, padding of typed weights, article-row deletion and recalculation, bill-number and
 * bill-date checks that colour the boxes, and the save button. The behaviour depends on the shared
 * formType value ("NEW PLEDGE", "OLD PLEDGE", "PLEDGE EDIT") and on settings read from FormMain,
 * such as the bill-number series, individual weights and the licence expiry. Clicks in the
 * customer's pending, released and auctioned grids open bill views, the interest breakdown or the
 * payment list for the clicked row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement
{
    public partial class FormPledgePledge
    {
        /// <summary>
        /// Removes the article row that holds the current cell, as picked from the grid's context
        /// menu.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int x = dgvArticles.CurrentCell.RowIndex;

            if (x >= 0)
            {
                DataGridViewRow rowToDelete = dgvArticles.CurrentRow;
                dgvArticles.Rows.Remove(rowToDelete);
            }
        }

        /// <summary>
        /// Selects the first pending-pledge row when the grid gets focus, so a row is highlighted
        /// as soon as the user tabs into it; an empty grid is left alone.
        /// </summary>
        private void dgvCustomerPledgeDetails_Enter(object sender, EventArgs e)
        {
            if (dgvCustomerPledgeDetails.Rows.Count > 0)
                dgvCustomerPledgeDetails.Rows[0].Selected = true;
        }

        /// <summary>
        /// Moves the caret to the end of the type text and recolours the box to show it has focus.
        /// </summary>
        private void cbType_Enter(object sender, EventArgs e)
        {
            cbType.Select(cbType.Text.Length, 0);
            cbType.BackColor = Color.GreenYellow;
            cbType.ForeColor = Color.Navy;
        }

        /// <summary>
        /// Flashes the button pink twice, 300 ms per flash, as feedback before any checks run.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Transitions.Transition.run(btnSave, "BackColor", Color.Pink, new Transitions.TransitionType_Flash(2, 300));
            try
            {
                // Each check must pass in turn: all entries filled, at least one article row, no
                // empty article table, and a bill date before the licence expiry. A failed check
                // stops the save; the article check also moves focus to the grid.
                if (checkIfAllEntriesEntered())
                {
                    if (dgvArticles != null && dgvArticles.Rows.Count > 0)
                    {
                        if (checkIfArticlesTableIsNull())
                        {
                            // A negative day count means the bill date falls before
                            // FormMain.licenceValidTill; a date on or after it shows the expiry
                            // message instead of saving.
                            if ((DateTime.Parse(tbxBillDate.Text).Subtract(FormMain.licenceValidTill).TotalDays) < 0)
                            {
                                if (formType == "NEW PLEDGE" | formType == "OLD PLEDGE")
                                {
                                    // With strDontSave set to "DONTSAVE", saving goes through
                                    // saveInMultipleRelease and the form closes. Otherwise
                                    // finishedentry completes the pledge.
                                    if (strDontSave == "DONTSAVE")
                                    {
                                        saveInMultipleRelease();
                                        Close();
                                    }
                                    else
                                    {
                                        finishedentry();                                    
                                    }
                                }
                                else if (formType == "PLEDGE EDIT")
                                {
                                    // Edits are written only after the user confirms with Yes; No
                                    // leaves the form open and unchanged.
                                    if (DialogResult.Yes == MessageBox.Show("save?", "are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                                    {
                                        update();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Licence expired....valid till :" + FormMain.licenceValidTill.ToString("dd/MM/yyyy"));
                            }
                        }
                        else
                        {
                            dgvArticles.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during saving is logged with its stack trace, user and time, and
                // then shown to the user; the form stays open.
                PawnManagementClass.InsertIntoException("form pledge.button2_click", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                MessageBox.Show(ex.Message);
            }


        }

        private void dgvArticles_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape resets escapeCount and decides what happens to the current article row.
                // If cell 0 holds a value, or failing that cell 2 does, the row is kept. A row
                // with both empty is removed. Focus moves to the weight box once the table has no
                // empty values, and weights are recalculated first when individual weights are
                // enabled.
                if (e.KeyCode == Keys.Escape)
                {
                    escapeCount = 0;
                    if (dgvArticles.Rows.Count > 0)
                    {
                        int x = dgvArticles.CurrentCell.RowIndex;
                        if (dgvArticles.Rows[x].Cells[0].Value != null | (dgvArticles.Rows[x].Cells[0].Value != null && dgvArticles.Rows[x].Cells[0].Value.ToString().Trim() == ""))
                        {
                            if (!checkIfArticlesTableContainsNullValues())
                            {
                                if (FormMain.boolwithIndividualWeight) getWeight();
                                tbxweight.Select();
                            }
                        }

                        else if (dgvArticles.Rows[x].Cells[2].Value != null | (dgvArticles.Rows[x].Cells[2].Value != null && dgvArticles.Rows[x].Cells[2].Value.ToString().Trim() == ""))
                        {
                            if (!checkIfArticlesTableContainsNullValues())
                            {
                                if (FormMain.boolwithIndividualWeight) getWeight();
                                tbxweight.Select();
                            }
                        }

                        else
                        {
                            dgvArticles.Rows.RemoveAt(x);

                            if (!checkIfArticlesTableContainsNullValues())
                            {
                                if (FormMain.boolwithIndividualWeight) getWeight();
                                tbxweight.Select();

                            }
                            else
                            {
                                // After a row is deleted, any empty values left in the table are
                                // handled by checkIfArticlesTableIsNull1.
                                checkIfArticlesTableIsNull1();

                            }
                        }
                    }
                }

            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message + EX.StackTrace);
            }
        }

        /// <summary>
        /// Pads the weight to three decimals. For example "12.5" gives x=2 and length 4, and a
        /// difference of 2 appends "00" to give "12.500". The later checks then see 6-2=4 and add
        /// nothing, so each text is padded at most once.
        /// </summary>
        private void tbxweight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxweight.Text.Contains('.'))
            {
                int x = tbxweight.Text.IndexOf('.');
                // True only when the dot is the first character. ".5" becomes "0.5", its dot is
                // now at 1, and the difference of 2 pads it to "0.500".
                if ((tbxweight.Text.Length - x) == (tbxweight.Text.Length))
                {
                    tbxweight.Text = "0" + tbxweight.Text;
                    x = tbxweight.Text.IndexOf('.');
                    if (tbxweight.Text.Length - x == 1)
                    { tbxweight.Text = tbxweight.Text + "000"; }
                    if (tbxweight.Text.Length - x == 2)
                    { tbxweight.Text = tbxweight.Text + "00"; }
                    if (tbxweight.Text.Length - x == 3)
                    { tbxweight.Text = tbxweight.Text + "0"; }
                }
                if (tbxweight.Text.Length - x == 1)
                { tbxweight.Text = tbxweight.Text + "000"; }
                if (tbxweight.Text.Length - x == 2)
                { tbxweight.Text = tbxweight.Text + "00"; }
                if (tbxweight.Text.Length - x == 3)
                { tbxweight.Text = tbxweight.Text + "0"; }
            }

            else
            {
                // A whole number gets ".000" appended, so "12" becomes "12.000"; a lone "0" is
                // left as it is.
                if (tbxweight.Text.Trim() != "0")
                {
                    tbxweight.Text = tbxweight.Text + ".000";
                }
            }
        }

        private void tbxDeductions_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // An empty deduction becomes "0". Other values are padded to three decimals the same
            // way as the weight, so "2" gives "2.000" and "1.5" gives "1.500".
            if (tbxDeductions.Text == "")
            {
                tbxDeductions.Text = "0";
            }
            else
            {
                if (tbxDeductions.Text.Contains('.'))
                {
                    int x = tbxDeductions.Text.IndexOf('.');
                    if (tbxDeductions.Text.Length - x == 1)
                    { tbxDeductions.Text = tbxDeductions.Text + "000"; }
                    if (tbxDeductions.Text.Length - x == 2)
                    { tbxDeductions.Text = tbxDeductions.Text + "00"; }
                    if (tbxDeductions.Text.Length - x == 3)
                    { tbxDeductions.Text = tbxDeductions.Text + "0"; }
                }

                else
                {
                    tbxDeductions.Text = tbxDeductions.Text + ".000";
                }
            }
        }

        private void tbxNetWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
             
            // A blank net weight becomes "0"; any other value is trimmed and passed through
            // appenZeroes.
            if (tbxNetWeight.Text.Trim() != "")
            {
                tbxNetWeight.Text = PawnManagementClass.appenZeroes(tbxNetWeight.Text.Trim());
            }
            
            else
            {
                tbxNetWeight.Text = "0";
            }
           
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            // The photo is loaded from the "photos" folder under the start-up path, named by the
            // trimmed customer code plus ".png".
            Formphoto b = new Formphoto(FormMain.startUpPath +  "photos\\" + tbxCustomerCode.Text.Trim() + ".png");
            b.ShowDialog();
        }

        private void dgvCustomerPledgeDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits any pending cell edit first, so the values read below are the ones on
            // screen.
            dgvCustomerPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvCustomerPledgeDetails.Rows.Count > 0 && e.ColumnIndex > -1)
            {
                // The clicked column picks the action. BillNumber opens the bill view without
                // blocking. Interest computes and shows the interest breakdown. PaymentReceived
                // opens the part-payment list as a modal dialog.
                if (dgvCustomerPledgeDetails.Columns[e.ColumnIndex].Name ==  "BillNumber")
                {
                    int rowIndex = e.RowIndex;
                    if (rowIndex > -1)
                    {
                        
                        // This number is passed as text to the bill view, along with the bill
                        // number and shop code of the current row.
                        double x = dgvCustomerPledgeDetails.Location.Y + dgvCustomerPledgeDetails.Size.Width;
                        var S1 = dgvCustomerPledgeDetails.Rows[dgvCustomerPledgeDetails.CurrentCell.RowIndex].Cells["BillNumber"].Value.ToString();
                        var shopCode = dgvCustomerPledgeDetails.Rows[dgvCustomerPledgeDetails.CurrentCell.RowIndex].Cells["ShopCode"].Value.ToString();
                        // Rows with an empty bill number open nothing.
                        if (S1 != "")
                        {
                            PawnManagement.Forms.FormViewPledgeBillNew fp = new PawnManagement.Forms.FormViewPledgeBillNew(S1, shopCode, x.ToString());
                            fp.Show();
                        }
                    }
                }
                else if (dgvCustomerPledgeDetails.Columns[e.ColumnIndex].Name == "Interest")
                {
                    if (dgvCustomerPledgeDetails.CurrentCell != null)
                    {
                        int rowIndex = dgvCustomerPledgeDetails.CurrentCell.RowIndex;
                        if (rowIndex > -1)
                        {
                            string s = "";
                            double totalInterest = 0;
                            double totalDiscount = 0;
                            double totalServiceCharge = 0;
                            double totalPenalty = 0;
                            double totalAmountPayable = 0;
                            // The interest is computed from the bill date up to now, using the
                            // row's amount, scheme, rate and settings. Cells holding "YES" become
                            // true and any other value false. The step counts are parsed as
                            // integers. The totals and the text s are filled by reference, and the
                            // returned table goes to the summary form in "COMPLETE_DETAILS" mode.
                            var dt = PawnManagement.Classes.PawnManagementClasses.InterestCalculationClass.return_DataTable_Calculate_Interest(
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["ShopCode"].Value.ToString(),
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["BillNumber"].Value.ToString(),
                                DateTime.Parse(dgvCustomerPledgeDetails.Rows[rowIndex].Cells["BillDate"].Value.ToString()),
                                DateTime.Now,
                                double.Parse(dgvCustomerPledgeDetails.Rows[rowIndex].Cells["Amount"].Value.ToString()),
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["InterestScheme"].Value.ToString(),
                                double.Parse(dgvCustomerPledgeDetails.Rows[rowIndex].Cells["InterestRate"].Value.ToString()),
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["MinimumOneMonthInterest"].Value.ToString() == "YES" ? true : false,
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["ReduceFirstMonthInterest"].Value.ToString() == "YES" ? true : false,
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["DaysInterestSetting"].Value.ToString(),
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["CalculateCompoundInterest"].Value.ToString() == "YES" ? true : false,
                                int.Parse(dgvCustomerPledgeDetails.Rows[rowIndex].Cells["StartCompoundingAfter"].Value.ToString()),
                                int.Parse(dgvCustomerPledgeDetails.Rows[rowIndex].Cells["CompoundingInterval"].Value.ToString()),
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["ReduceInterestForPartPayment"].Value.ToString() == "YES" ? true : false,
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["RateOfInterestSlabs"].Value.ToString(),
                                ref totalInterest,
                                ref totalDiscount,
                                ref totalServiceCharge,
                                ref totalPenalty,
                                ref totalAmountPayable,
                                ref s);
                            PawnManagement.Forms.FormInterestCalculationSummary fs = new PawnManagement.Forms.FormInterestCalculationSummary(
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["ShopCode"].Value.ToString(), 
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["BillNumber"].Value.ToString(),
                                dgvCustomerPledgeDetails.Rows[rowIndex].Cells["InterestScheme"].Value.ToString(),
                                dt, "COMPLETE_DETAILS");
                            fs.Show();
                        }
                    }
                }
                else if (dgvCustomerPledgeDetails.CurrentCell.OwningColumn.Name == "PaymentReceived")
                {
                    int rowIndex = e.RowIndex;
                    if (rowIndex > -1)
                    {
                        var S1 = dgvCustomerPledgeDetails.Rows[dgvCustomerPledgeDetails.CurrentCell.RowIndex].Cells["BillNumber"].Value.ToString();
                        var shopCode = dgvCustomerPledgeDetails.Rows[dgvCustomerPledgeDetails.CurrentCell.RowIndex].Cells["ShopCode"].Value.ToString();
                        if (S1 != "")
                        {
                            FormPaymentDetailsForBillNumber fp = new FormPaymentDetailsForBillNumber(S1, shopCode);
                            fp.ShowDialog();
                        }
                    }
                }
            }
        }

        private void cbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each choice brings its grid to the front. Released and auctioned pledges are
            // reloaded for the current customer code each time; the pending grid is only brought
            // forward, and its totals are recomputed.
            if (cbView.Text == "PENDING")
            {
                
                dgvCustomerPledgeDetails.BringToFront();
                getPendingPledgesCompleteTotal();
            }
            else if (cbView.Text == "RELEASED")
            {
                getRedeemedPledges(tbxCustomerCode.Text);
                dgvRedeemedPledges.BringToFront();
                getTotalRedeemedPledges();

            }
            else if (cbView.Text == "AUCTIONED")
            {
                getAuctionedPledges(tbxCustomerCode.Text);
                dgvAuctionedPledges.BringToFront();
            }
        }

        private void dgvAuctionedPledges_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // Only a click in the first column opens the auctioned bill in the non-blocking bill
            // view.
            if (dgvAuctionedPledges.Rows.Count > 0)
            {
              
                if (dgvAuctionedPledges.CurrentCell.ColumnIndex == 0)
                {
                    double x = dgvAuctionedPledges.Location.Y + dgvAuctionedPledges.Size.Width;
                    var S1 = dgvAuctionedPledges.Rows[dgvAuctionedPledges.CurrentCell.RowIndex].Cells["BillNumber"].Value.ToString();
                    var shopCode = dgvAuctionedPledges.Rows[dgvAuctionedPledges.CurrentCell.RowIndex].Cells["ShopCode"].Value.ToString();
                    if (S1 != "")
                    {
                        PawnManagement.Forms.FormViewPledgeBillNew fp = new PawnManagement.Forms.FormViewPledgeBillNew(S1, shopCode, x.ToString());
                        fp.Show();
                    }
                }
            }
        }

        private void dgvRedeemedPledges_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // As with the auctioned grid, only a first-column click on a real row (index 0 or
            // more) opens the released bill.
            if (dgvRedeemedPledges.Rows.Count > 0)
            {
                int rowIndex = e.RowIndex;
                if (rowIndex > -1)
                {
                    if (dgvRedeemedPledges.CurrentCell.ColumnIndex == 0)
                    {
                        double x = dgvRedeemedPledges.Location.Y + dgvRedeemedPledges.Size.Width;
                        var S1 = dgvRedeemedPledges.Rows[dgvRedeemedPledges.CurrentCell.RowIndex].Cells["BillNumber"].Value.ToString();
                        var shopCode = dgvRedeemedPledges.Rows[dgvRedeemedPledges.CurrentCell.RowIndex].Cells["ShopCode"].Value.ToString();
                        if (S1 != "")
                        {
                            PawnManagement.Forms.FormViewPledgeBillNew fp = new PawnManagement.Forms.FormViewPledgeBillNew(S1, shopCode, x.ToString());
                            fp.Show();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Recomputes the released totals whenever the grid is rebound. Errors are only logged, so
        /// a failed total never interrupts loading.
        /// </summary>
        private void dgvRedeemedPledges_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                getTotalRedeemedPledges();
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("formPledge.dgvrRedeemedPledges_DataBindingComplete", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());

            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The customer dialog is chosen by FormMain.addEditCustomerSetting: "ADVANCED" or
            // "SIMPLE". Any other value opens no dialog. Either way the customer details are then
            // reloaded, so changes made in the modal dialog appear here.
            if (tbxCustomerCode.Text != "")
            {
                tbxCustomerName.SelectionStart = tbxCustomerName.Text.Length;
                tbxCustomerName.Select();
                if (FormMain.addEditCustomerSetting == "ADVANCED")
                {
                    FormAddCustomerAdvanced fe = new FormAddCustomerAdvanced("EDIT", tbxCustomerCode.Text);
                    fe.ShowDialog();
                }
                else if (FormMain.addEditCustomerSetting == "SIMPLE")
                {
                    FormEditCustomer fe = new FormEditCustomer(tbxCustomerCode.Text);
                    fe.ShowDialog();
                }
                getCustomerDetailssssss(tbxCustomerCode.Text);
            }
            else
            {
                MessageBox.Show("select customer");
            }
        }

        private void tbxBillDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These checks run only for old-pledge entry and pledge edits, and only when the date
            // text passes checkForValidateDate.
            if (formType == "OLD PLEDGE"| formType == "PLEDGE EDIT")
            {
                if (tbxBillDate.Text != "")
                {
                    if (PawnManagementClass.checkForValidateDate(tbxBillDate.Text))
                    {
                        // A date later than now is flagged in white on firebrick; the later checks
                        // may still change the colours.
                        if(DateTime.Parse(tbxBillDate.Text) > DateTime.Now)
                        {
                            tbxBillDate.ForeColor = Color.White;
                            tbxBillDate.BackColor = Color.Firebrick;
                        }
                       DataTable dt1 = getPreviousBillExact(tbxBillNumber.Text);
                        if(dt1!=null && dt1.Rows.Count > 0)
                        {
                            // The date is compared with the bill found by getPreviousBillExact. A
                            // gap of more than 10 days either way flags it: a date 12 days later
                            // gives TotalDays 12 > 10. Within 10 days, the bill from
                            // getPreviousBill is checked with a wider ±60-day window, and normal
                            // colours return only when both checks pass.
                            if ((DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt1.Rows[0]["BillDate"].ToString())).TotalDays) > 10 || (DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt1.Rows[0]["BillDate"].ToString())).TotalDays) < -10)
                            {
                                 tbxBillDate.ForeColor = Color.White;
                                tbxBillDate.BackColor = Color.Firebrick;
                            }

                            else
                            {
                                DataTable dt = getPreviousBill(tbxBillNumber.Text);
                                if(dt!=null && dt.Rows.Count > 0)
                                {
                                    if ((DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt.Rows[0]["BillDate"].ToString())).TotalDays) > 60 || (DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt.Rows[0]["BillDate"].ToString())).TotalDays) < -60)
                                    {
                                         tbxBillDate.ForeColor = Color.White;
                                        tbxBillDate.BackColor = Color.Firebrick;
                                    }

                                    else
                                    {
                                        tbxBillDate.ForeColor = Color.Navy;
                                        tbxBillDate.BackColor = Color.White;
                                    }

                                }
                                
                            }
                        }
                        // The release date is always set to one year after the bill date, in
                        // dd/MM/yyyy form, whatever colour the date ended with.
                        tbxReleaseDate.Text = DateTime.Parse(tbxBillDate.Text).AddYears(1).ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text colour follows the selected type: index 0 gold, index 1 silver, index 2
            // black. Other indexes keep the current colour.
            if (cbType.SelectedIndex == 0)
            {
                cbType.ForeColor = Color.Gold;
            }
            if (cbType.SelectedIndex == 1)
            {
                cbType.ForeColor = Color.Silver;
            }
            if (cbType.SelectedIndex == 2)
            {
                cbType.ForeColor = Color.Black;
            }
        }

        private void dgvCustomerDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // Colours customer rows blue while their name starts with the typed text, and stops at
            // the first row that does not match. Only the leading run of matching rows is
            // highlighted.
            foreach (DataGridViewRow item in dgvCustomerDetails.Rows)
            {
                if (item.Cells["CName"].Value.ToString().StartsWith(tbxCustomerName.Text))
                    item.DefaultCellStyle.ForeColor = Color.Blue;
                else
                    break;
            }
        }

        private void tbxReminder_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves forward to the release date and Up moves back to the old bill number.
            if (e.KeyCode == Keys.Return)
            {
                tbxReleaseDate.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                tbxOldBillNumber.Select();
            }
        }

        private void tbxNetWeight_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves on to the pure weight and Up moves back to the deductions.
            if (e.KeyCode == Keys.Return)
            {
                tbxPureWeight.Select();
            }

            if (e.KeyCode == Keys.Up)
            {
                tbxDeductions.Select();
            }
        }

        private void tbxweight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves to the deductions only when the weight parses to a number above
                // zero. A zero, negative or unparsable weight keeps focus in the weight box, and
                // an empty box does nothing.
                if (tbxweight.Text != "")
                {
                    double x;
                    if (double.TryParse(tbxweight.Text, out x))
                    {
                        if (x > 0)
                        { tbxDeductions.Select(); }
                        else
                        { tbxweight.Select(); }
                    }
                    else
                    { tbxweight.Select(); }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up returns to the articles grid.
                dgvArticles.Select();
            }
        }

        private void tbxDeductions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // This handler also tests the gross weight box, not the deductions: focus reaches
                // the net weight only when the gross weight is above zero, and otherwise goes back
                // to the weight box.
                if (tbxweight.Text != "")
                {
                    double x;
                    if (double.TryParse(tbxweight.Text, out x))
                    {
                        if (x > 0)
                        { tbxNetWeight.Select(); }
                        else
                        { tbxweight.Select(); }
                    }
                    else
                    { tbxweight.Select(); }
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                tbxweight.Select();
            }
        }

        private void dgvArticles_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The grid is resized to fit its rows only while it has fewer than 10 rows. The panel
            // then takes the height of row 1 of the table layout.
            if (dgvArticles.Rows.Count < 10)
            {
                dgvArticles.Height = GetDataGridViewHeight(dgvArticles);
                panel2.Height = (int)tableLayoutPanel2.RowStyles[1].Height;
            }
        }

        private void tbxPureWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Allows only digits, backspace (character 8) and a dot.
            if (!Char.IsDigit(ch) && ch != 8 && ch != '.')
            {
                e.Handled = true;
            }
            // A second dot is refused when the box already contains one.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxPureWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxPureWeight.Text.Trim() != "")
            {
                tbxPureWeight.Text = PawnManagementClass.appenZeroes(tbxPureWeight.Text.Trim());
            }
            else
            {
                // An empty pure weight defaults to "0.1". Text made only of spaces is not empty,
                // so it is left unchanged.
                if (tbxPureWeight.Text == "")
                    tbxPureWeight.Text = "0.1";
            }
        }

        private void dgvArticles_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The per-row recalculation runs only with individual weights enabled and only when no
            // article cell is empty.
            if (FormMain.boolwithIndividualWeight)
            {
                if (!checkIfArticlesTableContainsNullValues())
                {
                    foreach (DataGridViewRow row in dgvArticles.Rows)
                    {
                        // Net weight is gross minus deduction, and pure weight is purity times net
                        // over 100. Gross 10.5 with deduction 0.5 gives net 10, and purity 91.6
                        // then gives pure 9.16. The pure weight reads the net value just written.
                        row.Cells["colnetweight"].Value = (Classes.StringClass.addLeadingZeroes_Maximum3Zeroes(((double.Parse(row.Cells["colgrossweight"].Value.ToString())) - double.Parse(row.Cells["coldeduction"].Value.ToString())).ToString()));
                        row.Cells["colpureweight"].Value = (Classes.StringClass.addLeadingZeroes_Maximum3Zeroes(((double.Parse(row.Cells["colPurity"].Value.ToString()) * double.Parse(row.Cells["colnetweight"].Value.ToString())) / 100).ToString()));
                    }
                    // Refreshes the totals from the recalculated rows.
                    getWeight();
                }
            }
        }

        private void dgvArticles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Switches the grid to begin editing as soon as a cell gets focus, so after the first
            // click, typing goes straight into cells.
            dgvArticles.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        private void tbxBillNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the SINGLE series, letters, digits and backspace are accepted. A letter is
            // refused when stringContainALetter reports one already in the text.
            if (FormMain.BillNumberSeries == "SINGLE")
            {
                if (Char.IsLetterOrDigit(e.KeyChar) | e.KeyChar == 8)
                {
                    if (e.KeyChar == ' ')
                        e.Handled = true;
                    if (char.IsLetter(e.KeyChar))
                    {
                        if (PawnManagementClass.stringContainALetter((sender as TextBox).Text))
                            e.Handled = true;
                    }

                }
                else
                {
                    e.Handled = true;
                }
            }
            else if (FormMain.BillNumberSeries == "DOUBLE")
            {
                // In the DOUBLE series, a letter is refused once stringContainsHowManyLetter
                // counts two or more. A digit is refused while the text is shorter than two
                // characters, so the first two characters can only be letters.
                if (Char.IsLetterOrDigit(e.KeyChar) | e.KeyChar == 8)
                {
                    if (e.KeyChar == ' ')
                        e.Handled = true;
                    if (char.IsLetter(e.KeyChar))
                    {
                        int x = PawnManagementClass.stringContainsHowManyLetter((sender as TextBox).Text);
                        if (x >= 2)
                            e.Handled = true;
                    }
                    if ((sender as TextBox).Text.Length < 2)
                        if (Char.IsDigit(e.KeyChar))
                            e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void tbxBillNumber_TextChanged(object sender, EventArgs e)
        {
            // For old pledges, the bill number turns red when a bill with that number already
            // exists for the selected shop. The lookup runs on every text change.
            if (formType == "OLD PLEDGE")
            {
                
                if (PawnManagement.Classes.PawnManagementClasses.PledgeClass.return_Bool_Check_If_BillNumber_Exits(cbShopCodes.Text, tbxBillNumber.Text) == true)
                {
                    tbxBillNumber.ForeColor = Color.Red;
                }

                else
                {
                    tbxBillNumber.ForeColor = Color.Navy;
                }
            }
            if (formType == "PLEDGE EDIT")
            {
                // For edits, the bill number stays navy when the released-or-auctioned check
                // returns true, and turns red otherwise.
                if(PawnManagement.Classes.PawnManagementClasses.PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned(tbxBillNumber.Text, cbShopCodes.Text) == true)
                { 
                    tbxBillNumber.ForeColor = Color.Navy;
                }
                else
                {
                    tbxBillNumber.ForeColor = Color.Red;
                }
            }
        }

        private void tbxBillNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (formType == "OLD PLEDGE")
            {
                try
                {
                    // For old pledges, a bill number that passes the series validator is checked
                    // for duplicates. One that fails keeps focus, with the text selected from
                    // position 2 (SINGLE) or 3 (DOUBLE) onward.
                    if (FormMain.BillNumberSeries == "SINGLE")
                    {
                        if (PawnManagementClass.validateBillNumber((sender as TextBox).Text))
                        {
                            checkWhetherPledgeBillNumberAlreadyExists();
                        }
                        else
                        {

                            (sender as TextBox).Select();
                            (sender as TextBox).Select(2, (sender as TextBox).Text.Length);
                        }

                    }
                    else if (FormMain.BillNumberSeries == "DOUBLE")
                    {
                        if (PawnManagementClass.validateBillNumberDouble((sender as TextBox).Text))
                        {
                            checkWhetherPledgeBillNumberAlreadyExists();
                        }
                        else
                        {

                            (sender as TextBox).Select();
                            (sender as TextBox).Select(3, (sender as TextBox).Text.Length);
                        }

                    }
                    
                }
                catch (Exception ex)
                {
                    // On any error the failure is logged, the bill number is cleared and
                    // refocused, and the form is redrawn.
                    PawnManagementClass.InsertIntoException("form oldpledge.tbxBillNumber_Leave", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                    tbxBillNumber.ResetText();
                    tbxBillNumber.Select();
                    this.Refresh();
                }
            }
            if (formType == "PLEDGE EDIT")
            {
                if (FormMain.BillNumberSeries == "SINGLE")
                {
                    if (PawnManagementClass.validateBillNumber((sender as TextBox).Text))
                    {
                        getBillDetails(tbxBillNumber.Text);
                    }
                    else
                    {
                        // Focus is pulled back only when the shop-code box is not focused, so the
                        // user can still change shop after typing an invalid number.
                        if (!cbShopCodes.Focused)
                        {
                            (sender as TextBox).Select();
                            (sender as TextBox).Select(2, (sender as TextBox).Text.Length);
                        }
                    }

                   

                }
                else if (FormMain.BillNumberSeries == "DOUBLE")
                {
                    if (PawnManagementClass.validateBillNumberDouble((sender as TextBox).Text))
                    {
                        getBillDetails(tbxBillNumber.Text);
                    }
                    else
                    {
                        if (!cbShopCodes.Focused)
                        {
                            (sender as TextBox).Select();
                            (sender as TextBox).Select(3, (sender as TextBox).Text.Length);
                        }
                    }
                }
                
            }
            // For new pledges the bill number is fetched again each time the box is validated.
            if (formType == "NEW PLEDGE")
            {
                getPledgeBillNumber();
            }
        }

        private void tbxBillDate_Enter(object sender, EventArgs e)
        {
            tbxBillDate.BackColor = Color.GreenYellow;
            tbxBillDate.ForeColor = Color.Black;

            // For old pledges with no parsable date, the date is pre-filled from the bill returned
            // by getPreviousBillExact2 when there is one.
            if(formType == "OLD PLEDGE")
            {
                DateTime x;
                x = DateTime.MinValue;
                if(!DateTime.TryParse(tbxBillDate.Text,out x))
                {
                    DataTable dt = getPreviousBillExact2(tbxBillNumber.Text);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        tbxBillDate.Text = DateTime.Parse(dt.Rows[0]["billDate"].ToString()).ToString("dd/MM/yyyy");
                    }
                    // Selecting the first two characters is deferred with BeginInvoke until the
                    // focus change has finished. This keeps the text box's own entry handling from
                    // replacing the selection.
                    this.BeginInvoke(new MethodInvoker(delegate()
                    {
                        tbxBillDate.Select(0, 2);
                    }));
                }
            }
        }

        private void tbxBillDate_TextChanged(object sender, EventArgs e)
        {

             // For old pledges this repeats the date checks on every keystroke. A future date is
             // flagged at once. Otherwise the exact previous bill decides within ±10 days; if none
             // is found, the previous bill decides within ±60 days. With neither, normal colours
             // return.
             if (formType == "OLD PLEDGE")
                {
                    if (tbxBillDate.Text != "")
                    {
                        if (PawnManagementClass.checkForValidateDate(tbxBillDate.Text))
                        {
                            if(DateTime.Parse(tbxBillDate.Text) > DateTime.Now)
                            {
                                tbxBillDate.ForeColor = Color.White;
                                tbxBillDate.BackColor = Color.Firebrick;
                            
                            }
                            else
                            {
                            DataTable dt1 = getPreviousBillExact(tbxBillNumber.Text);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                if ((DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt1.Rows[0]["BillDate"].ToString())).TotalDays) > 10 || (DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt1.Rows[0]["BillDate"].ToString())).TotalDays) < -10)
                                {
                                    tbxBillDate.ForeColor = Color.White;
                                    tbxBillDate.BackColor = Color.Firebrick;
                                }

                                else
                                {
                                    tbxBillDate.ForeColor = Color.Navy;
                                    tbxBillDate.BackColor = Color.White;
                                }
                            }
                            else
                            {
                                DataTable dt = getPreviousBill(tbxBillNumber.Text);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    if ((DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt.Rows[0]["BillDate"].ToString())).TotalDays) > 60 || (DateTime.Parse(tbxBillDate.Text).Subtract(DateTime.Parse(dt.Rows[0]["BillDate"].ToString())).TotalDays) < -60)
                                    {
                                        tbxBillDate.ForeColor = Color.White;
                                        tbxBillDate.BackColor = Color.Firebrick;
                                    }

                                    else
                                    {
                                        tbxBillDate.ForeColor = Color.Navy;
                                        tbxBillDate.BackColor = Color.White;
                                    }
                                }
                                else
                                {
                                    tbxBillDate.ForeColor = Color.Navy;
                                    tbxBillDate.BackColor = Color.White;
                                }
                            }
                            
                                
                            }
                        }
                    }
                }
        }

        private void cbType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty type reselects the box instead of cancelling validation, so focus still
            // moves away if the user leaves it.
            if (cbType.Text == "")
            {
                cbType.Select();
            }
        }
    }
}
