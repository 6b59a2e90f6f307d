/*
 * Event handlers for a pledge entry form. They cover typing, validating and moving between fields
 * for the articles grid, the customer lookup, the weight fields and the amount and interest
 * fields, plus reloading an earlier pending pledge. Several fields fill themselves on focus, for
 * example net weight as gross minus deduction and pure weight as purity times net weight over 100,
 * and unshown helpers such as calculateTotalInterestAndPay and getInterest recompute totals.
 * Return and Up keys step through a fixed chain: amount, interest scheme, interest rate, chit,
 * total interest, then the office copy checkbox. The handlers share form fields such as count,
 * escapeCount, comboboxEnterCount and lstArticles.
 */
namespace PawnManagement
{
    using PawnManagement.Classes;
    using PawnManagement.Classes.PawnManagementClasses;
    using PawnManagement.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormPledgePledge : Form
    {
        #region Articles

        private void colArticles_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the pure weight editor as column 3 times column 6 over 100, which is purity times
        /// net weight when per-item weights are shown. For example, 91.6 and 10.000 give 9.16. Both
        /// cells must already hold numbers, because a null or non-numeric value makes the parse
        /// throw.
        /// </summary>
        private void colPuresWeight_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).Text = (double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[3].Value.ToString()) * double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[6].Value.ToString()) / 100).ToString();
        }

        /// <summary>
        /// Defaults the count editor to 1 when it is entered empty and leaves any existing entry as
        /// it is.
        /// </summary>
        private void no_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).Text = ((sender as TextBox).Text != "") ? (sender as TextBox).Text : "1";
        }

        private void colHiddenREmarks_Validating(object sender, CancelEventArgs e)
        {
            // Clears the GreenYellow highlight that dgvArticles_Enter puts on the current cell.
            // Every Validating handler in this region resets the cell the same way.
            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colArticlesDetails_Validating(object sender, CancelEventArgs e)
        {
            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colNo_Validating(object sender, CancelEventArgs e)
        {
            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        /// <summary>
        /// Net weight is gross (column 4) minus deduction (column 5). For example, 12.500 minus
        /// 0.250 gives 12.25.
        /// </summary>
        private void colNetWeight_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).Text = (double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[4].Value.ToString()) - double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[5].Value.ToString())).ToString();
        }

        private void colArticles_Validating(object sender, CancelEventArgs e)
        {
            // Checks the article name only when the cell holds text. An unknown name asks before
            // it is stored.
            if (this.dgvArticles.CurrentCell.Value != null && this.dgvArticles.CurrentCell.Value.ToString() != "")
            {
                if (!ArticlesClass.checkIfArticleExists(this.dgvArticles.CurrentCell.Value.ToString().Trim()))
                {
                    // The first argument to MessageBox.Show is the message body and the second is
                    // the caption, so "New ITEM" is shown in the box and "Are you sure?" is its
                    // title.
                    if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("New ITEM", "Are you sure?", System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        ArticlesClass.insertNewArticle(this.dgvArticles.CurrentCell.Value.ToString().Trim());
                        // Also adds the new name to the form's in-memory article list, so the list
                        // matches the stored articles without reloading.
                        this.lstArticles.Add(this.dgvArticles.CurrentCell.Value.ToString().Trim());
                    }
                    else
                    {
                        // When the user declines, a Left key press is sent to move off the
                        // unconfirmed entry. The cell value itself is left unchanged.
                        System.Windows.Forms.SendKeys.Send("{LEFT}");
                    }
                }
            }

            if (this.dgvArticles.CurrentCell.Value != null)
            {
                if (this.dgvArticles.CurrentCell.Value.ToString() != "")
                {
                    // Chooses the metal type from the article name, matching only all-lowercase or
                    // all-uppercase words. "Gold Ring" matches neither, and a name containing both
                    // words ends as GOLD because that check runs second.
                    if (this.dgvArticles.CurrentCell.Value.ToString().Contains("silver") | this.dgvArticles.CurrentCell.Value.ToString().Contains("SILVER")) this.cbType.Text = "SILVER";
                    if (this.dgvArticles.CurrentCell.Value.ToString().Contains("gold") | this.dgvArticles.CurrentCell.Value.ToString().Contains("GOLD")) this.cbType.Text = "GOLD";
                }
            }

            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colPureWeight_Validating(object sender, CancelEventArgs e)
        {
            var p = (sender as TextBox).Text;

            // An empty pure weight is recomputed as purity (column 3) times net weight (column 6)
            // over 100, the same formula used when the editor is entered.
            if (p == "")
            {
                p = (double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[3].Value.ToString()) * double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[6].Value.ToString()) / 100).ToString();
            }

            // Manual and computed values both go through the same formatting helper before they
            // are stored in the cell.
            this.dgvArticles.CurrentCell.Value = StringClass.addLeadingZeroes_Maximum3Zeroes(p);
            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colPurity_Validating(object sender, CancelEventArgs e)
        {
            // Only an empty purity is replaced, using the default purity for whatever type cbType
            // currently shows. A typed purity is kept.
            if ((sender as TextBox).Text == "")
            {
                this.dgvArticles.CurrentCell.Value = GramRateClass.getDefaultPurity(this.cbType.Text);
            }

            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colGrossWeight_Validating(object sender, CancelEventArgs e)
        {
            // Pads the gross weight to three decimals by counting the characters after the dot.
            // "12." becomes "12.000", "12.5" becomes "12.500", "12.50" becomes "12.500", and "12"
            // with no dot becomes "12.000". With three or more decimals no branch matches, so the
            // cell keeps the value the grid already committed.
            if ((sender as TextBox).Text.Contains('.'))
            {
                var index = (sender as TextBox).Text.IndexOf('.');
                if ((sender as TextBox).Text.Length - index == 1)
                {
                    this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + "000";
                }

                if ((sender as TextBox).Text.Length - index == 2) this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + "00";
                if ((sender as TextBox).Text.Length - index == 3) this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + "0";
            }
            else
            {
                this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + ".000";
            }

            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colDeduction_Validating(object sender, CancelEventArgs e)
        {
            // Uses the same three-decimal padding as gross weight.
            if ((sender as TextBox).Text.Contains('.'))
            {
                var index = (sender as TextBox).Text.IndexOf('.');
                if ((sender as TextBox).Text.Length - index == 1) this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + "000";
                if ((sender as TextBox).Text.Length - index == 2) this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + "00";
                if ((sender as TextBox).Text.Length - index == 3) this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + "0";
            }
            else
            {
                this.dgvArticles.CurrentCell.Value = (sender as TextBox).Text + ".000";
            }

            // Keeps focus moving only while gross weight (column 4) is greater than deduction
            // (column 5). Otherwise Shift+Tab sends the user back a cell, so a deduction equal to
            // or above the gross weight cannot be passed over with Tab.
            if (double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[4].Value.ToString()) > double.Parse(this.dgvArticles.Rows[this.dgvArticles.CurrentCell.RowIndex].Cells[5].Value.ToString()))
            {
            }
            else
            {
                System.Windows.Forms.SendKeys.Send("+{TAB}");
            }

            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colNetWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key so the computed net weight cannot be typed over.
            e.Handled = true;
        }

        private void colGrossWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Allows only digits, backspace (8) and the dot (46). The second check below rejects a
            // dot when the text already has one.
            if (!Char.IsDigit(ch) && ch != 8 && ch != 46)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.'
          && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void colNetWeightPureWEight_Validating(object sender, CancelEventArgs e)
        {
            this.dgvArticles.CurrentCell.Style.BackColor = Color.AliceBlue;
        }

        private void colPurity_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Purity accepts whole digits and backspace only, so no decimal point can be typed.
            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
            }
        }

        private void dgvTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in a grid editor appends a new empty article row.
                this.dgvArticles.Rows.Add();
            }
        }

        #endregion Articles

        #region Weight, customer name

        private void tbxCustomerName_TextChanged(object sender, EventArgs e)
        {
            // Each change to a non-empty name runs the customer search again. Clearing the box
            // skips the search and leaves the previous results in place.
            if (this.tbxCustomerName.Text != "")
            {
                getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation();
            }
        }

        private void tbxCustomerName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down moves into the search results and selects their first row. Full-row
                // selection is switched on there, so the later Up and Return handling on that grid
                // works on whole rows.
                if (this.dgvCustomerDetails != null && this.dgvCustomerDetails.Rows.Count > 0)
                {
                    this.dgvCustomerDetails.Select();
                    this.dgvCustomerDetails.Rows[0].Selected = true;
                    this.dgvCustomerDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.tbxBillDate.Select();
            }
        }

        private void selectNextControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves to the next tab stop forward, with wrapping, as if Tab had been pressed.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void no_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
            }
        }

        private void tbxCustomerCode_TextChanged(object sender, EventArgs e)
        {
            // A customer code being set or changed unlocks the weight, amount, interest, reminder
            // and old bill number fields for editing. Nothing here locks them again.
            this.tbxweight.ReadOnly = false;
            this.dgvArticles.ReadOnly = false;
            this.tbxDeductions.ReadOnly = false;
            this.tbxNetWeight.ReadOnly = false;
            this.tbxInteresRate.ReadOnly = false;
            this.tbxReminder.ReadOnly = false;
            this.tbxValue.ReadOnly = false;
            this.tbxAmount.ReadOnly = false;
            this.tbxOldBillNumber.ReadOnly = false;
            this.tbxPureWeight.ReadOnly = false;
        }

        private void dgvArticles_Enter(object sender, EventArgs e)
        {
            // Resets the shared count field on each entry into the grid and makes sure at least
            // one row exists, so CurrentCell has a cell to highlight.
            this.count = 0;
            if (this.dgvArticles.Rows.Count < 1)
            {
                this.dgvArticles.Rows.Add();
            }

            // EditOnEnter opens the editor as soon as a cell gets focus. The editor's Enter,
            // KeyPress and Validating handlers above act on that editor.
            this.dgvArticles.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvArticles.CurrentCell.Style.BackColor = Color.GreenYellow;
        }

        private void tbxweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 46)
            {
                e.Handled = true;
            }
        }

        private void tbxDeductions_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 46)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.'
          && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void dgvCustomerDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up on the first result row goes back to the name box. On any other row the
                    // grid handles the Up key itself.
                    if (this.dgvCustomerDetails.Rows[0].Selected)
                    {
                        this.tbxCustomerName.Select();
                    }
                }

                if (e.KeyCode == Keys.Return)
                {
                    // Falls back to row 0 when no current row is set. With no rows at all, the
                    // indexer throws and the exception form below shows the error.
                    var rowIndex = 0;
                    if (this.dgvCustomerDetails.CurrentRow != null) rowIndex = this.dgvCustomerDetails.CurrentRow.Index;

                    this.getCustomerDetailssssss(this.dgvCustomerDetails.Rows[rowIndex].Cells["CID"].Value.ToString());
                    // After loading the customer, a valid bill date sets the release date to one
                    // year later, formatted as dd/MM/yyyy.
                    if (PawnManagementClass.checkForValidateDate(this.tbxBillDate.Text)) this.tbxReleaseDate.Text = DateTime.Parse(this.tbxBillDate.Text).AddYears(1).ToString("dd/MM/yyyy");
                }
            }
            catch (Exception ex)
            {
                // Errors while loading are shown in a separate window, not logged as in the other
                // handlers.
                FormDisplayException es = new FormDisplayException(ex);
                es.Show();
            }
        }

        private void dgvCustomerDetails_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.escapeCount = 0;
                this.tbxCustomerName.Select();
            }

            // KeyUp runs after the grid has moved its selection, so CurrentRow is already the
            // newly highlighted row whose picture gets loaded.
            if (e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                var rowIndex = this.dgvCustomerDetails.CurrentRow.Index;
                var CID = this.dgvCustomerDetails.Rows[rowIndex].Cells["CID"].Value.ToString();

                this.getPicture(CID);
            }
        }

        #endregion Weight, customer name

        #region value, amount, type

        private void cbType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tbxOldBillNumber.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up leaves the type box only while GOLD is shown. For other values the combo box
                // keeps the key to change its own selection.
                if (this.cbType.Text == "GOLD")
                {
                    this.tbxCustomerName.Select();
                }
            }
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Counts Return presses since this box was last entered, and moves to the reminder
                // field on the second one. textBox1_Enter resets the count.
                this.comboboxEnterCount++;
                if (this.comboboxEnterCount == 2) this.tbxReminder.Focus();
            }

            if (e.KeyCode == Keys.Down)
            {
                // Down lists the customer's pending pledges by trimmed customer code.
                // dgvPendingPledges_KeyDown then handles picking one of them.
                this.getPendingPledge(this.tbxCustomerCode.Text.Trim());
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.comboboxEnterCount = 0;
        }

        #endregion value, amount, type

        #region TextBox TotalInterest

        private void tbxNetWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 46)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.'
          && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxNetWeight_Enter(object sender, EventArgs e)
        {
            try
            {
                // Net weight is gross minus deduction rounded to three decimals. For example, 25.5
                // and 1.25 give 24.25. A result of zero or less sends focus back to deductions and
                // leaves net weight as it is.
                if (double.Parse(this.tbxweight.Text.ToString()) - double.Parse(this.tbxDeductions.Text.ToString()) > 0)
                    this.tbxNetWeight.Text = Math.Round(double.Parse(this.tbxweight.Text.ToString()) - double.Parse(this.tbxDeductions.Text.ToString()), 3).ToString();
                else
                    this.tbxDeductions.Focus();
            }
            catch (Exception ex)
            {
                // Unparseable weight text is logged with the stack trace and the current user, and
                // no message is shown.
                PawnManagementClass.InsertIntoException("form pledge.tbxNetweight_enter", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        private void tbxValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
            }
        }

        private void tbxValue_Enter(object sender, EventArgs e)
        {
            // Entering the value box recomputes value and amount through getValueandAmount each
            // time.
            this.getValueandAmount();
        }

        private void tbxValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tbxAmount.Select();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.tbxPureWeight.Select();
            }
        }

        private void tbxValue_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion TextBox TotalInterest

        #region Amount  

        private void tbxAmount_Enter(object sender, EventArgs e)
        {
            // Blocks entering an amount until a value exists by sending focus back to the value
            // box.
            if (this.tbxValue.Text == null | this.tbxValue.Text == "")
            {
                this.tbxValue.Focus();
            }
        }

        private void tbxAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
            }
        }

        private void tbxAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves on only when the amount is a positive whole number. Empty text, 0
                // or a negative value keep focus here.
                if (this.tbxAmount.Text.Trim() != "" && this.tbxAmount.Text.Trim() != "0" && int.Parse(this.tbxAmount.Text) > 0)
                {
                    this.cbInterestScheme.Select();
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                this.tbxValue.Select();
            }
        }

        private void tbxAmount_Validating_1(object sender, CancelEventArgs e)
        {
            // An empty amount is stored as "0" when focus leaves the box, so later parses of this
            // box see a number.
            if (this.tbxAmount.Text.Trim() == "") this.tbxAmount.Text = "0";
        }

        private void tbxAmount_TextChanged(object sender, EventArgs e)
        {
            this.calculateTotalInterestAndPay();
        }

        #endregion Amount  

        #region CBInterestScheme    

        private void cbInterestScheme_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cbInterestScheme.Text.Trim() != "")
                {
                    this.tbxInteresRate.Select();
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                // Up returns to the amount box only when the first scheme is shown, so Up can
                // still step through the other schemes.
                if (this.cbInterestScheme.Items.Count > 0 && this.cbInterestScheme.Text == this.cbInterestScheme.Items[0].ToString())
                {
                    this.tbxAmount.Select();
                }
            }
        }

        private void cbInterestScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new scheme refreshes the interest rate first and then the totals, because the
            // totals are computed from that rate.
            this.getInterest();
            this.calculateTotalInterestAndPay();
        }

        #endregion CBInterestScheme   

        #region Intersrate

        private void tbxInteresRate_Enter(object sender, EventArgs e)
        {
            this.getInterest();
        }

        private void tbxInteresRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 46)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.'
          && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxInteresRate_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbxInteresRate.Text.Trim() == "")
            {
                // An emptied rate becomes "0" and the scheme's rate is looked up again.
                this.tbxInteresRate.Text = "0";
                this.getInterest();
            }
        }

        private void tbxInteresRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tbxChit.Select();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.cbInterestScheme.Select();
            }
        }

        private void tbxInteresRate_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed only for a rate other than empty or "0". The Validating
            // handler above turns an empty rate into "0" and fetches it again.
            if (this.tbxInteresRate.Text.Trim() == "" | this.tbxInteresRate.Text.Trim() == "0")
            {
            }
            else
            {
                this.calculateTotalInterestAndPay();
            }
        }

        #endregion Intersrate

        #region Chit

        private void tbxChit_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 46)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.'
          && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxChit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tbxTotalInterest.Select();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.tbxInteresRate.Select();
            }
        }

        private void tbxChit_TextChanged(object sender, EventArgs e)
        {
            this.calculateTotalInterestAndPay();
        }

        private void tbxChit_Validating(object sender, CancelEventArgs e)
        {
            // An empty chit becomes "0" before the totals are recomputed.
            if (this.tbxChit.Text == "") this.tbxChit.Text = "0";
            this.calculateTotalInterestAndPay();
        }

        #endregion Chit

        #region TextBox TotalInterest

        private void tbxTotalInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.chbPrintOfficeCopy.Focus();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.tbxChit.Select();
            }
        }

        private void tbxTotalInterest_TextChanged(object sender, EventArgs e)
        {
            // Treats an empty rate as 0 and puts "0" into empty chit, amount and total interest,
            // so the double.Parse calls below get numbers.
            var interestRate = this.tbxInteresRate.Text.Trim() == "" ? 0 : Convert.ToDouble(this.tbxInteresRate.Text.Trim());
            if (this.tbxChit.Text == "") this.tbxChit.Text = "0";

            if (this.tbxAmount.Text == "") this.tbxAmount.Text = "0";
            if (this.tbxTotalInterest.Text == "") { this.tbxTotalInterest.Text = "0"; this.tbxTotalInterest.Select(0, this.tbxTotalInterest.TextLength); }

            // A total interest equal to or above the amount is replaced with the computed figure:
            // amount times rate over 1200, plus chit, rounded to whole units. For example, 10000
            // at rate 12 with chit 5 gives 100 + 5 = 105. The text is then selected so the next
            // keystroke replaces it.
            if (double.Parse(this.tbxTotalInterest.Text) >= double.Parse(this.tbxAmount.Text))
            {
                this.tbxTotalInterest.Text = Math.Round((double.Parse(this.tbxAmount.Text.Trim()) * interestRate / 1200) + double.Parse(this.tbxChit.Text.Trim()), 0).ToString();
                this.tbxTotalInterest.Select(0, this.tbxTotalInterest.TextLength);
            }

            // Pay is amount minus total interest. With 10000 and 105 it is 9895.
            this.tbxPay.Text = (double.Parse(this.tbxAmount.Text.Trim()) - double.Parse(this.tbxTotalInterest.Text.Trim())).ToString();

            // Compares the entered total interest with the computed figure. A difference beyond 10
            // either way turns the text red. For example, entering 120 where 105 is computed gives
            // 15 and shows red.
            var i = double.Parse(this.tbxTotalInterest.Text) - double.Parse(((double.Parse(this.tbxAmount.Text.Trim()) * interestRate / 1200) + double.Parse(this.tbxChit.Text.Trim())).ToString());

            if (i < -10 | i > 10) this.tbxTotalInterest.ForeColor = Color.Red; else this.tbxTotalInterest.ForeColor = Color.Black;
        }

        private void tbxTotalInterest_Leave(object sender, EventArgs e)
        {
            // Repeats the red/black check on leaving, and also resets the background to white.
            // Here the rate is parsed directly, with no empty-text fallback.
            var i = double.Parse(this.tbxTotalInterest.Text) - double.Parse(((double.Parse(this.tbxAmount.Text.Trim()) * double.Parse(this.tbxInteresRate.Text.Trim()) / 1200) + double.Parse(this.tbxChit.Text.Trim())).ToString());
            if (i < -10 | i > 10)
            {
                this.tbxTotalInterest.ForeColor = Color.Red;
                this.tbxTotalInterest.BackColor = Color.White;
            }
            else
            {
                this.tbxTotalInterest.ForeColor = Color.Black;
                this.tbxTotalInterest.BackColor = Color.White;
            }
        }

        #endregion TextBox TotalInterest

        #region TextBox TotalInterest Pay

        private void tbxPay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pay is computed only, so every typed key is discarded.
            e.Handled = true;
        }

        private void tbxPay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.tbxTotalInterest.Select();
            }
        }

        private void dgvPendingPledges_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape hides the pending list and returns to the old bill number box, and
                    // resets escapeCount.
                    escapeCount = 0;
                    this.dgvPendingPledges.Visible = false;
                    this.tbxOldBillNumber.Select();
                }

                if (e.KeyCode == Keys.Up)
                {
                    // Up from the first row goes back to the old bill number box.
                    if (this.dgvPendingPledges.Rows[0].Selected)
                    {
                        this.tbxOldBillNumber.Select();
                    }
                }

                if (e.KeyCode == Keys.Return)
                {
                    // Return copies the chosen pending pledge's weights, value, amount and type
                    // into the form, so the pledge is entered again as a new bill.
                    var rowIndex = this.dgvPendingPledges.CurrentCell.RowIndex;
                    var shopCode = this.dgvPendingPledges.Rows[rowIndex].Cells["ShopCode"].Value.ToString();
                    var billNumber = this.dgvPendingPledges.Rows[rowIndex].Cells["billnumber"].Value.ToString();

                    this.tbxweight.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["GrossWeight"].Value.ToString();
                    this.tbxDeductions.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["Deduction"].Value.ToString();
                    this.tbxNetWeight.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["NetWeight"].Value.ToString();

                    this.tbxPureWeight.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["PureWeight"].Value.ToString();

                    this.tbxValue.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["PresentValue"].Value.ToString();
                    this.tbxAmount.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["Amount"].Value.ToString();
                    this.cbType.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["Type"].Value.ToString();
                    // When the print settings keep the oldest bill number and this pledge already
                    // carries one, that number is passed on unchanged. Otherwise the old number is
                    // written as bill number plus the amount in brackets. For example, bill 120
                    // for 5000 gives "120[5000]".
                    if (FormPrintSettings.boolMaintainOldestBillNumber())
                    {
                        if (this.dgvPendingPledges.Rows[rowIndex].Cells["oldbillnumber"].Value != null && this.dgvPendingPledges.Rows[rowIndex].Cells["OldBillNumber"].Value.ToString() != "")
                            this.tbxOldBillNumber.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["OldBillNumber"].Value.ToString();
                        else
                            this.tbxOldBillNumber.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["BillNumber"].Value.ToString() + "[" + this.dgvPendingPledges.Rows[rowIndex].Cells["Amount"].Value.ToString() + "]";
                    }
                    else
                    {
                        this.tbxOldBillNumber.Text = this.dgvPendingPledges.Rows[rowIndex].Cells["BillNumber"].Value.ToString() + "[" + this.dgvPendingPledges.Rows[rowIndex].Cells["Amount"].Value.ToString() + "]";
                    }

                    var msg = "";
                    // Reads the pledge's stored articles by bill number and shop code. The
                    // parameter names match the placeholders, though OleDb binds parameters by
                    // position.
                    var sql = "Select * from tblPledgeArticles where BillNumber = @BillNumber  and shopCode = @ShopCode";
                    List<OleDbParameter> parameters = new List<OleDbParameter>
                                                          {
                                                              new OleDbParameter(
                                                                  "BillNumber",
                                                                  this.dgvPendingPledges.Rows[rowIndex].Cells["BillNumber"]
                                                                      .Value.ToString()),
                                                              new OleDbParameter(
                                                                  "ShopCode",
                                                                  this.dgvPendingPledges.Rows[rowIndex].Cells["ShopCode"].Value
                                                                      .ToString())
                                                          };

                    DataTable dtbl = new DataTable();
                    dtbl = SQLHelper.GetDataTable(sql, parameters, ref msg);

                    // SQLHelper reports failure through msg and not by throwing. A failure is both
                    // logged and shown to the user.
                    if (msg != "")
                    {
                        PawnManagementClass.InsertIntoException("form pledge.", msg, FormMain.username, DateTime.Now.ToString());
                        System.Windows.Forms.MessageBox.Show("Error in retrieving articles" + msg);
                    }
                    else
                    {
                        // The grid is cleared only when rows came back, so a pledge with no stored
                        // articles leaves the current article rows in place.
                        if (dtbl != null && dtbl.Rows.Count > 0)
                        {
                            this.dgvArticles.Rows.Clear();
                            for (int i = 0; i < dtbl.Rows.Count; i++)
                            {
                                this.dgvArticles.Rows.Add();
                                this.dgvArticles.Rows[i].Cells[0].Value = dtbl.Rows[i]["Articles"].ToString();
                                this.dgvArticles.Rows[i].Cells[1].Value = dtbl.Rows[i]["ArticlesDescription"].ToString();
                                this.dgvArticles.Rows[i].Cells[2].Value = dtbl.Rows[i]["Hr"].ToString();

                                // The column layout depends on FormMain.boolwithIndividualWeight.
                                // With individual weights, columns 3 to 8 hold purity, gross,
                                // deduction, net, pure weight and count. Without them, column 3
                                // holds the count.
                                if (FormMain.boolwithIndividualWeight)
                                {
                                    this.dgvArticles.Rows[i].Cells[3].Value = dtbl.Rows[i]["Purity"].ToString();
                                    this.dgvArticles.Rows[i].Cells[4].Value = dtbl.Rows[i]["GrossWeight"].ToString();
                                    this.dgvArticles.Rows[i].Cells[5].Value = dtbl.Rows[i]["Deduction"].ToString();
                                    this.dgvArticles.Rows[i].Cells[6].Value = dtbl.Rows[i]["NetWeight"].ToString();
                                    this.dgvArticles.Rows[i].Cells[7].Value = dtbl.Rows[i]["PureWeight"].ToString();
                                    this.dgvArticles.Rows[i].Cells[8].Value = dtbl.Rows[i]["Num"].ToString();
                                }
                                else
                                {
                                    this.dgvArticles.Rows[i].Cells[3].Value = dtbl.Rows[i]["Num"].ToString();
                                }
                            }
                        }
                    }

                    this.dgvPendingPledges.Visible = false;
                    // Hides the list and sets the release date to one year after the bill date. An
                    // unparseable bill date throws into the catch below.
                    this.tbxReleaseDate.Text = DateTime.Parse(this.tbxBillDate.Text).AddYears(1).ToString("dd/MM/yyyy");

                    // Copies the old pledge's jewel photo to a file named after the new bill
                    // number and shop code. File.Copy without an overwrite flag throws when that
                    // file already exists, and the catch below logs it.
                    if (System.IO.File.Exists(FormMain.startUpPath + @"Photos\Jewels\" + billNumber + " " + shopCode + ".png"))
                    {
                        File.Copy(FormMain.startUpPath + @"Photos\Jewels\" + billNumber + " " + shopCode + ".png", FormMain.startUpPath + @"Photos\Jewels\" + this.tbxBillNumber.Text + " " + this.cbShopCodes.Text + ".png");
                    }
                }
            }
            catch (Exception ee)
            {
                // Every failure in this handler is logged with the current user and no message is
                // shown.
                PawnManagementClass.InsertIntoException("form pledge.dgvPendingpledges_keydown", ee.Message + ee.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        #endregion TextBox TotalInterest Pay
    }
}
