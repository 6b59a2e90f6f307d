/*
 * Handles events for the pledge entry form: moving focus between entry boxes by key, colouring
 * boxes on focus, context-menu actions on the pledge grids, and a background worker that loads a
 * customer's unredeemed pledges and computes interest on each one. backgroundWorker1_DoWork runs
 * off the UI thread. It queries the pledges, fills InterestRate, NoOfMonths, Interest,
 * AmountPlusInterest and Receive for each row, and reports progress to
 * backgroundWorker1_ProgressChanged. backgroundWorker1_RunWorkerCompleted starts any arguments
 * parked in pendingArgs, binds and formats the result in dgvCustomerPledgeDetails, and then calls
 * getPendingPledgesCompleteTotal. Menu actions that change a pledge reload the customer through
 * getCustomerDetailssssss. Choosing or validating a shop code refreshes the ledger and voucher
 * names.
 */
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using MelbeRen;

namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        /// <summary>
        /// Every key press is marked handled, so typed characters never reach cbType. Its text
        /// changes only through list selection or code.
        /// </summary>
        private void cbType_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void wrapToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the grid that opened the context menu in a modal FormDataGridView. It walks from
        /// the clicked item to its owning ContextMenuStrip and from there to SourceControl. The
        /// casts require that control to be a DataGridView whose DataSource is a DataTable; any
        /// other source throws an invalid cast.
        /// </summary>
        private void viewFullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip strip = item.Owner as ContextMenuStrip;
                if (strip != null)
                {
                    Control sourceControl = strip.SourceControl;
                    FormDataGridView frm = new FormDataGridView((DataTable)(((DataGridView)sourceControl).DataSource), "");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. e.Argument must be an object array whose first element is the
        /// customer code. The outcome is passed back through e.Result: the DataTable, or the caught
        /// exception itself. A cancellation instead sets e.Cancel and leaves e.Result unset.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Extract arguments from the DoWork argument object.
                object[] args = (object[])e.Argument;
                string customerCode = args[0].ToString();

                var error = "";
                // The column list comes from getQuery for the "PledgeScreenPendingPledge" screen.
                // The case-sensitive Replace then turns each lowercase "articles" into "Articles
                // as Articles", so that column gets the alias Articles.
                string headerText = "Articles as Articles";
                string qr = "";

                qr = getQuery("PledgeScreenPendingPledge");
                qr = qr.Replace("articles", headerText);

                // Pledges are left-joined to their interest scheme settings and to the active
                // received-interest amounts, summed per shop and bill. Because the joins are left
                // joins, a pledge with no matching scheme or no receipts still appears, with nulls
                // in those columns. Only unredeemed ('N') pledges of this customer are returned,
                // oldest bill date first and then by bill number. OleDb binds parameters by
                // position, so @CustomerCode takes the single parameter added below.
                string query = $@"SELECT {qr} FROM (tblPledge p 
                      LEFT JOIN tblIntsetting z ON p.interestscheme = z.interestScheme)
                      LEFT JOIN (
                          SELECT 
                              I.ShopCode, 
                              I.BillNumber, 
                              SUM(I.Amount) AS AmountReceived
                          FROM TblInterestReceived I  where i.Active = '1'
                          GROUP BY I.ShopCode, I.BillNumber
                      ) ir 
                      ON p.shopCode = ir.ShopCode AND p.BillNumber = ir.BillNumber
                WHERE p.CustomerCode = @CustomerCode AND p.Redeemed = 'N'
                ORDER BY p.billdate, p.BillNumber";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CustomerCode", customerCode));
                DataTable dt = new DataTable();
                // GetDataTable reports failure through the error string passed by ref. Its return
                // value replaces the empty table created on the line before.
                dt = SQLHelper.GetDataTable(query, parameters, ref error);

                // On failure the error is logged with the user and time and shown to the user.
                // Control then falls through, so e.Result still receives whatever dt holds.
                if (error != "")
                {
                    PawnManagementClass.InsertIntoException("form pledge.getCustomerpledgeDetails", error, FormMain.username, DateTime.Now.ToString());
                    MessageBox.Show("Error in fetching the customer pledge details  .\n" + error);
                }
                else if (dt != null && dt.Rows.Count > 0)
                {
                    // Process InterestRate if required.
                    if (InterestSetting == "INTEREST SETTING")
                    {
                        // With "INTEREST SETTING", each row's rate is looked up again from its
                        // Type and Amount through FormInterestDummy.getInterestRate, overwriting
                        // the queried value. With "NO", every rate becomes 0. Any other setting
                        // keeps the rate returned by the query.
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["InterestRate"] = FormInterestDummy.getInterestRate(dr["Type"].ToString(), dr["Amount"].ToString());
                        }
                    }
                    else if (InterestSetting == "NO")
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["InterestRate"] = "0";
                        }
                    }

                    // Main loop for row processing and interest calculations.
                    int totalRows = dt.Rows.Count;
                    int processedRows = 0;
                    // These totals and errorInCalculation are declared once, outside the loop, and
                    // passed by ref to every row's calculation. The values written into each row
                    // come from the returned table instead.
                    double interestOnAmount = 0, interestOnInterest = 0, interestOnCompoundInterest = 0, interestReceived = 0, interestReceivable = 0;
                    string errorInCalculation = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Check for cancellation at the start of each iteration.
                        System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
                        // The check runs before each row, so a cancel request takes effect between
                        // rows, never in the middle of a calculation. The cast assumes the sender
                        // is the BackgroundWorker that raised DoWork.
                        if (worker.CancellationPending)
                        {
                            // Set the cancelled flag on the work event.
                            e.Cancel = true;
                            return; // abort the DoWork event handler
                        }
                        // Every argument is read from the current row, with DateTime.Now as the
                        // end date. "YES" strings become true and anything else false. BillDate
                        // and Amount are parsed with the current culture. StartCompoundingAfter
                        // and CompoundingInterval must hold integers: a null or empty value throws
                        // FormatException, which the outer catch turns into the result and which
                        // ends the whole run.
                        DataTable dtInterestCalcultaion = PawnManagement.Classes.PawnManagementClasses.InterestCalculationClass.return_DataTable_Calculate_Interest(
                                dr["ShopCode"].ToString(),
                                dr["BillNumber"].ToString(),
                                DateTime.Parse(dr["BillDate"].ToString()),
                                DateTime.Now,
                                double.Parse(dr["Amount"].ToString()),
                                dr["InterestScheme"].ToString(),
                                double.Parse(dr["InterestRate"].ToString()),
                                dr["MinimumOneMonthInterest"].ToString() == "YES" ? true : false,
                                dr["ReduceFirstMonthInterest"].ToString() == "YES" ? true : false,
                                dr["DaysInterestSetting"].ToString(),
                                dr["CalculateCompoundInterest"].ToString() == "YES" ? true : false,
                                int.Parse(dr["StartCompoundingAfter"].ToString()),
                                int.Parse(dr["CompoundingInterval"].ToString()),
                                dr["ReduceInterestForPartPayment"].ToString() == "YES" ? true : false,
                                dr["RateOfInterestSlabs"].ToString(),
                                ref interestOnAmount, ref interestOnInterest, ref interestOnCompoundInterest, ref interestReceived, ref interestReceivable, ref errorInCalculation);
                        if (errorInCalculation == "")
                        {
                            object sumObj;
                            // Each row of the returned table is one calculation period.
                            // NumberOfMonths and Interest are summed over all periods. Math.Round
                            // rounds the interest to a whole number, with halves going to the even
                            // neighbour: 1200.5 gives 1200 and 1201.5 gives 1202.
                            sumObj = dtInterestCalcultaion.Compute("SUM(NumberOfMonths)", string.Empty);
                            double value = Convert.ToDouble(sumObj);
                            dr["NoOfMonths"] = value.ToString();
                            sumObj = dtInterestCalcultaion.Compute("SUM(Interest)", string.Empty);
                            double interest = Math.Round(Convert.ToDouble(sumObj));
                            dr["Interest"] = interest.ToString();
                            // AmountPlusInterest is the amount plus the rounded interest, and
                            // Receive subtracts PaymentReceived from that. For example, Amount
                            // 10000, Interest 1200 and PaymentReceived 500 give 11200 and 10700.
                            // PaymentReceived must parse as a number.
                            dr["AmountPlusInterest"] = (double.Parse(dr["Amount"].ToString()) + double.Parse(dr["Interest"].ToString())).ToString();
                            dr["Receive"] = (double.Parse(dr["AmountPlusInterest"].ToString()) - double.Parse(dr["PaymentReceived"].ToString())).ToString();
                        }
                        else
                        {
                            // A failed calculation shows its message and leaves that row's
                            // computed columns as the query returned them. The row still counts
                            // toward progress.
                            MessageBox.Show(errorInCalculation);
                        }
                        // Update progress
                        processedRows++;
                        // Integer division gives whole percentages: with 3 rows the reports are
                        // 33, 66 and 100. totalRows is at least 1 here because of the Rows.Count
                        // check above.
                        int progressPercentage = (processedRows * 100) / totalRows;
                        // Report progress
                        backgroundWorker1.ReportProgress(progressPercentage, $"Processing row {processedRows} of {totalRows} ({progressPercentage}%)...");
                    }
                }
                // Return dt as the result.
                e.Result = dt;
            }
            catch (Exception ex)
            {
                // Optionally set e.Result to a representation of error.
                e.Result = ex;
            }
        }

        // This event handler deals with the results of the background operation.
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Queued arguments are started before the closing and cancel checks, so a parked load
            // runs even when this result is discarded. The slot is cleared before the restart so
            // the same arguments are not run twice. The worker is no longer busy when this event
            // is raised, which is why RunWorkerAsync is allowed here.
            if (pendingArgs != null)
            {
                // Grab the next set of arguments and clear the pending slot.
                object[] argsForNext = pendingArgs;
                pendingArgs = null;
                backgroundWorker1.RunWorkerAsync(argsForNext);
            }

            if (boolFormClosing)
                return;

            // The order of these checks matters. Reading e.Result throws when the run was
            // cancelled or e.Error is set, so both cases are handled before the Result type tests
            // below.
            if (e.Cancelled)
                 return;
            else if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
            }
            else if (!boolFormClosing)
            {
                // Check if result is DataTable to update the DataGridView.
                if (e.Result is DataTable)
                {
                    // Clearing DataSource first makes the grid regenerate its columns from the new
                    // table. dtPendingPledgeDetails keeps that table for other methods of the
                    // form.
                    dgvCustomerPledgeDetails.DataSource = null;
                    dgvCustomerPledgeDetails.AutoGenerateColumns = true;
                    dtPendingPledgeDetails = e.Result as DataTable;
                    dgvCustomerPledgeDetails.DataSource = dtPendingPledgeDetails;

                    dgvCustomerPledgeDetails.AutoSizeColumnsMode = FormMain.PledgeScreenColumnWidthSetting;
                    dgvCustomerPledgeDetails.ClearSelection();
                    // Prepare and attach a custom combo box for interest scheme.
                    DataGridViewComboBoxColumn cboCell = new DataGridViewComboBoxColumn();
                    cboCell.HeaderText = "InterestScheme";
                    cboCell.DataPropertyName = "InterestScheme";
                    cboCell.Name = "InterestScheme";
                    List<string> templist = new List<string>();
                    templist = IntSettingClass.return_List_Of_InterestScheme_Without_CUSTOM();
                    cboCell.Items.AddRange(templist.ToArray());
                    // The generated InterestScheme text column is swapped, at the same position,
                    // for a combo column bound to the same data property. Its choices are the
                    // schemes from IntSettingClass without CUSTOM.
                    int iIndex = dgvCustomerPledgeDetails.Columns["InterestScheme"].Index;
                    dgvCustomerPledgeDetails.Columns.Remove("InterestScheme");
                    dgvCustomerPledgeDetails.Columns.Insert(iIndex, cboCell);
                    dgvCustomerPledgeDetails.Visible = true;
                    dgvCustomerPledgeDetails.Columns["PaymentReceived"].HeaderText = "Payment Received";
                    dgvCustomerPledgeDetails.Columns["AmountplusInterest"].HeaderText = "Amount Plus Interest";
                    dgvCustomerPledgeDetails.Columns["NoOfMonths"].HeaderText = "No Of Months";
                    dgvCustomerPledgeDetails.BringToFront();

                    // Additional UI formatting adjustments.
                    foreach (DataGridViewRow dataGridViewRow in dgvCustomerPledgeDetails.Rows)
                    {
                        // Every row starts ticked in colSelect. Rows over 9 months turn blue and
                        // rows over 11 turn red, the second test overriding the first: 10 or 11
                        // months show blue, 12 shows red, 9 stays default.
                        dataGridViewRow.Cells["colSelect"].Value = true;
                        if (double.Parse(dataGridViewRow.Cells["NoOfMonths"].Value.ToString()) > 9)
                            dataGridViewRow.DefaultCellStyle.ForeColor = Color.Blue;
                        if (double.Parse(dataGridViewRow.Cells["NoOfMonths"].Value.ToString()) > 11)
                            dataGridViewRow.DefaultCellStyle.ForeColor = Color.Red;
                    }

                    // Set specific formatting on columns.
                    dgvCustomerPledgeDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Numeric columns are right-aligned, and the bill number and date are centred.
                    dgvCustomerPledgeDetails.Columns["PresentValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["GrossWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["Deduction"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["NetWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["Interest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["NoOfMonths"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["AmountplusInterest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["PaymentReceived"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["Receive"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["BillNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvCustomerPledgeDetails.Columns["BillDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // Hide columns as configured.
                    if (dgvCustomerPledgeDetails != null)
                    {
                        // Hidden columns are applied only when the grid has rows. The list comes
                        // from the same screen key used for the query, and names missing from the
                        // grid are skipped by the Contains test.
                        if (dgvCustomerPledgeDetails.Rows.Count > 0)
                        {
                            List<string> listtohide = PawnManagement.Classes.PawnManagementClasses.OrderClass.getcolumnsToHide("PledgeScreenPendingPledge");
                            foreach (string item in listtohide)
                            {
                                if (dgvCustomerPledgeDetails.Columns.Contains(item))
                                {
                                    dgvCustomerPledgeDetails.Columns[item].Visible = false;
                                }
                            }
                        }
                    }
                    // Additional subroutine call.
                    getPendingPledgesCompleteTotal();
                }
                else if (e.Result is Exception)
                {
                    // Reached when DoWork caught an exception and returned it as its result.
                    MessageBox.Show("Error: " + ((Exception)e.Result).Message);
                }
            }
        }

        // Handle progress updates.
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for each ReportProgress call. It makes the bar and label
            // visible and brings them to the front on every report. UserState carries the
            // "Processing row" text built in DoWork.
            lblProgressBar.Visible = true;
            progressBar1.Visible = true;
            progressBar1.BringToFront();
            lblProgressBar.BringToFront();
            progressBar1.Value = e.ProgressPercentage;
            lblProgressBar.Text = e.UserState.ToString();  // This will display the loop value on the form.
        }

        /// <summary>
        /// On Enter, a positive pure weight moves focus to the value box; &amp;&amp; keeps an empty
        /// box from being parsed, but non-numeric text throws. Otherwise, for any type other than
        /// OTHERS, the purity calculator opens: the net weight goes in through static
        /// strInitialWeight and strFinalWeight is read back after the dialog closes. OTHERS gets
        /// ".1" and moves on.
        /// </summary>
        void tbxPureWeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tbxPureWeight.Text != "" && double.Parse(tbxPureWeight.Text) > 0)
                {
                    tbxValue.Select();
                }
                else
                {
                    if (cbType.Text != "OTHERS")
                    {
                        PawnManagement.Forms.FormPurityCalculator frm = new PawnManagement.Forms.FormPurityCalculator();
                        PawnManagement.Forms.FormPurityCalculator.strInitialWeight = tbxNetWeight.Text.Trim();
                        frm.ShowDialog();
                        tbxPureWeight.Text = PawnManagement.Forms.FormPurityCalculator.strFinalWeight;
                    }
                    else
                    {
                        tbxPureWeight.Text = ".1";
                        tbxValue.Select();
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                tbxNetWeight.Select();
            }
        }

        /// <summary>
        /// Opens the column order editor for the pending-pledge grid. After the dialog returns,
        /// this form closes instead of rebuilding its grid.
        /// </summary>
        private void changeColumnOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.Forms.FormColumnOrder frm = new PawnManagement.Forms.FormColumnOrder("PledgeScreenPendingPledge");
            frm.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// getLedgerAndVoucherCode is called before the name lookups, which read ledgerCode,
        /// ledgerCodeInterest, voucherCode and voucherCodeInterestGirvi.
        /// </summary>
        private void cbShopCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            getLedgerAndVoucherCode();
            ledgerName = LedgerMaster.getLedgerName(ledgerCode);
            ledgerNameInterest = LedgerMaster.getLedgerName(ledgerCodeInterest);
            voucherName = VoucherMasterClass.getVoucherName(voucherCode);
            voucherNameInterestGirvi = VoucherMasterClass.getVoucherName(voucherCodeInterestGirvi);
        }

        /// <summary>
        /// Accepts only non-empty text that matches a list item; anything else returns focus to the
        /// combo. What happens next depends on formType. NEW PLEDGE gets a bill number and moves to
        /// the customer name. OLD PLEDGE gets a number and selects its tail so it can be
        /// overwritten. PLEDGE EDIT starts from the series prefix and offers the shop's existing
        /// bill numbers as suggestions. All valid cases then refresh the ledger and voucher names,
        /// as a shop change does.
        /// </summary>
        private void cbShopCodes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbShopCodes.Text != "" && cbShopCodes.Items.Contains(cbShopCodes.Text))
            {
                if (formType == "NEW PLEDGE")
                {
                    getPledgeBillNumber();
                    tbxCustomerName.Select();
                }
                else if (formType == "OLD PLEDGE")
                {
                    getPledgeBillNumber();
                    // This selects the last two characters of the bill number, or the whole of a
                    // shorter one.
                    tbxBillNumber.SelectionStart = Math.Max(tbxBillNumber.Text.Length - 2, 0);
                    tbxBillNumber.Select(Math.Max(tbxBillNumber.Text.Length - 2, 0), 2);
                }
                else if (formType == "PLEDGE EDIT")
                {
                    // The bill number starts as the shop's series prefix followed by "0", so a
                    // series of "AB" gives "AB0", and the caret goes after it.
                    tbxBillNumber.Text = PawnManagementClass.getPledgeBillNumberSeries(cbShopCodes.Text) + "0";
                    tbxBillNumber.SelectionStart = tbxBillNumber.Text.Length;
                    tbxBillNumber.Select();
                    lstAddress = PawnManagement.Classes.PawnManagementClasses.PledgeClass.getDistinctBillNumbers(cbShopCodes.Text);
                    tbxBillNumber.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbxBillNumber.AutoCompleteCustomSource.AddRange(lstAddress.ToArray());
                }
                getLedgerAndVoucherCode();
                ledgerName = LedgerMaster.getLedgerName(ledgerCode);
                ledgerNameInterest = LedgerMaster.getLedgerName(ledgerCodeInterest);
                voucherName = VoucherMasterClass.getVoucherName(voucherCode);
                voucherNameInterestGirvi = VoucherMasterClass.getVoucherName(voucherCodeInterestGirvi);
            }
            else
            {
                cbShopCodes.Select();
            }
        }

        /// <summary>
        /// Shared focus highlight for text boxes. The handler assumes the sender is a TextBox.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = Color.GreenYellow;
            tb.ForeColor = Color.Black;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = Color.White;
            tb.ForeColor = Color.Black;
        }

        /// <summary>
        /// Fills the pure weight only when FormMain.boolwithIndividualWeight is false. The default
        /// purity for cbType must parse as a number.
        /// </summary>
        private void tbxPureWeight_Enter(object sender, EventArgs e)
        {
            double netWeight;
            if (FormMain.boolwithIndividualWeight == false && double.TryParse(tbxNetWeight.Text, out netWeight))
            {
                // Pure weight is net weight times the default purity percent; for example 10 g at
                // 91.6 gives 9.16. An empty or non-numeric net weight leaves the box as it is.
                tbxPureWeight.Text = (netWeight * double.Parse(GramRateClass.getDefaultPurity(cbType.Text)) / 100).ToString();
            }
        }

        /// <summary>
        /// Enter goes forward to the bill date and Up goes back to the shop code.
        /// </summary>
        private void tbxBillNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbxBillDate.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                cbShopCodes.Select();
            }
        }

        /// <summary>
        /// Shows a hand cursor over the columns that act as links: a header of "BillNumber", or a
        /// column named CustomerCode, billnumber, Interest or PaymentReceived.
        /// </summary>
        private void dgvCustomerPledgeDetails_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCustomerPledgeDetails != null && dgvCustomerPledgeDetails.Rows.Count > 0)
            {
                if (dgvCustomerPledgeDetails.Columns[e.ColumnIndex].HeaderText == "BillNumber" || dgvCustomerPledgeDetails.Columns[e.ColumnIndex].Name == "CustomerCode" || dgvCustomerPledgeDetails.Columns[e.ColumnIndex].Name == "billnumber" || dgvCustomerPledgeDetails.Columns[e.ColumnIndex].Name == "Interest" || dgvCustomerPledgeDetails.Columns[e.ColumnIndex].Name == "PaymentReceived")
                {
                    dgvCustomerPledgeDetails.Cursor = Cursors.Hand;
                }
                else
                {
                    dgvCustomerPledgeDetails.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Only the first column of the redeemed grid gets the hand cursor.
        /// </summary>
        private void dgvRedeemedPledges_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRedeemedPledges.Rows.Count > 0)
            {
                if (e.ColumnIndex == 0)
                {
                    dgvRedeemedPledges.Cursor = Cursors.Hand;
                }
                else
                {
                    dgvRedeemedPledges.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Only the first column of the auctioned grid gets the hand cursor.
        /// </summary>
        private void dgvAuctionedPledges_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvAuctionedPledges.Rows.Count > 0)
            {
                if (e.ColumnIndex == 0)
                {
                    dgvAuctionedPledges.Cursor = Cursors.Hand;
                }
                else
                {
                    dgvAuctionedPledges.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// A checkbox edit stays pending until it is committed. Committing here moves the tick into
        /// the bound row at once, so the totals recomputed next include it.
        /// </summary>
        private void dgvCustomerPledgeDetails_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvCustomerPledgeDetails.IsCurrentCellDirty)
            {
                dgvCustomerPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            getPendingPledgesCompleteTotal();
        }

        /// <summary>
        /// Ticks every row, commits the edit and recomputes the totals, as a single tick does.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvCustomerPledgeDetails.Rows.Count; i++)
            {
                dgvCustomerPledgeDetails.Rows[i].Cells["COLselect"].Value = true;
            }
            dgvCustomerPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
            getPendingPledgesCompleteTotal();
        }

        /// <summary>
        /// Unticks every row, commits the edit and recomputes the totals.
        /// </summary>
        private void unSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvCustomerPledgeDetails.Rows.Count; i++)
            {
                dgvCustomerPledgeDetails.Rows[i].Cells["COLselect"].Value = false;
            }
            dgvCustomerPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
            getPendingPledgesCompleteTotal();
        }

        /// <summary>
        /// Proposes the default deduction for the current type, but only into an empty box and only
        /// when individual weights are off.
        /// </summary>
        private void tbxDeductions_Enter(object sender, EventArgs e)
        {
            if (FormMain.boolwithIndividualWeight == false)
            {
                if (tbxDeductions.Text == "") tbxDeductions.Text = GramRateClass.getDefaultDeduction(cbType.Text);
            }

        }
        /// <summary>
        /// F12 acts as a press of the Add button.
        /// </summary>
        private void FormPledgePledge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                btnAdd.PerformClick();
            }
        }
        /// <summary>
        /// Enter and Down go to the customer name, and Up returns to the bill number.
        /// </summary>
        private void tbxBillDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tbxCustomerName.Select();
            else if (e.KeyCode == Keys.Up)
            {
                tbxBillNumber.Select();
            }
            else if (e.KeyCode == Keys.Down)
            {
                tbxCustomerName.Select();
            }
        }
        /// <summary>
        /// When a default customer code is configured and no customer is loaded yet, entering the
        /// name box loads that default customer.
        /// </summary>
        private void tbxCustomerName_Enter(object sender, EventArgs e)
        {
            if (defaultCustomerCode != "")
            {
                if (tbxCustomerCode.Text == "") getCustomerDetailssssss(defaultCustomerCode);
            }
        }

        /// <summary>
        /// Deletes the pledge on the current row when FormMain.boolDeletePledge allows it;
        /// otherwise a message is shown. A bill that PledgeClass reports as released or auctioned
        /// is refused. The confirmation defaults to No, and the customer reloads only when
        /// delete_Pledge returns "Done".
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FormMain.boolDeletePledge)
            {
                if (dgvCustomerPledgeDetails.Rows.Count > 0)
                {
                    if (dgvCustomerPledgeDetails.CurrentCell != null)
                    {
                        int rowIndex = dgvCustomerPledgeDetails.CurrentCell.RowIndex;
                        string billnumber = dgvCustomerPledgeDetails.Rows[rowIndex].Cells["BillNumber"].Value.ToString();
                        string shopcode = dgvCustomerPledgeDetails.Rows[rowIndex].Cells["ShopCode"].Value.ToString();
                        string billdate = dgvCustomerPledgeDetails.Rows[rowIndex].Cells["BillDate"].Value.ToString();
                        if(PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned(billnumber, shopcode) == false)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Delete Pledge BillNumber : " + billnumber + " ?", "Delete Pledge?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                            {
                                String s = String.Empty;
                                s = PawnManagement.Forms.FormDeletePledge.delete_Pledge(shopcode, billnumber);
                                if(s == "Done")
                                {
                                    getCustomerDetailssssss(tbxCustomerCode.Text);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Cannot be deleted. Bill Number already released");
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Error while trying to delete");
            }
        }

        /// <summary>
        /// Queues each ticked row as "BillNumber,ShopCode" in FormMain.lsttoRelease. Rows with an
        /// empty bill number or shop code are skipped. The Contains test keeps each bill in the
        /// list once, and bills already released or auctioned are not added.
        /// </summary>
        private void releaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach(DataGridViewRow row in dgvCustomerPledgeDetails.Rows)
            {
                if(row.Cells["colSelect"].Value != null)
                if (bool.Parse(row.Cells["colSelect"].Value.ToString()) == true)
                {
                        if (row.Cells["BillNumber"] != null && row.Cells["BillNumber"].Value != null && row.Cells["BillNumber"].Value.ToString().Trim() != "")
                        {
                            if(row.Cells["shopcode"] != null && row.Cells["shopcode"].Value != null && row.Cells["shopcode"].Value.ToString().Trim() != "")
                            {
                                if(!FormMain.lsttoRelease.Contains(row.Cells["BillNumber"].Value.ToString() + "," + row.Cells["ShopCode"].Value.ToString()))
                                {
                                    if(PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned(row.Cells["bILLnUMBER"].Value.ToString().Trim(), row.Cells["ShopCode"].Value.ToString().Trim()) == false)
                                        FormMain.lsttoRelease.Add(row.Cells["BillNumber"].Value.ToString() + "," + row.Cells["ShopCode"].Value.ToString());
                                }
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Opens part payment in "New" mode for the current row's bill and shop, then reloads the
        /// customer so the grid shows the payment.
        /// </summary>
        private void receivePartPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(dgvCustomerPledgeDetails != null)
            {
                if(dgvCustomerPledgeDetails.Rows.Count > 0)
                {
                    if(dgvCustomerPledgeDetails.CurrentCell != null)
                    {
                        if(dgvCustomerPledgeDetails.CurrentCell.RowIndex >= 0)
                        {
                            int rowIndex = dgvCustomerPledgeDetails.CurrentCell.RowIndex;
                            string billnumber = dgvCustomerPledgeDetails.Rows[rowIndex].Cells["BillNumber"].Value.ToString();
                            string shopcode = dgvCustomerPledgeDetails.Rows[rowIndex].Cells["ShopCode"].Value.ToString();
                            if(billnumber != "" && shopcode != "")
                            {
                                FormPartPayment frm = new FormPartPayment("New", billnumber, shopcode);
                                frm.ShowDialog();
                                getCustomerDetailssssss(tbxCustomerCode.Text);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets calculateCompoundInterest and reloads the current customer's details.
        /// </summary>
        private void calculateCompoundInterestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calculateCompoundInterest = true;
            getCustomerDetailssssss(tbxCustomerCode.Text);
        }

        /// <summary>
        /// Backspace in an empty bill date box jumps back to the bill number. The selection starts
        /// after the prefix: 2 characters for SINGLE series, 3 for DOUBLE. For example, "AB123"
        /// under SINGLE selects "123".
        /// </summary>
        private void tbxBillDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (tbxBillDate.Text.Trim() == "")
                if (e.KeyChar == (char)Keys.Back)
                {
                    tbxBillNumber.Select();
                    if (FormMain.BillNumberSeries == "SINGLE")
                        tbxBillNumber.Select(2, tbxBillNumber.Text.Length);
                    else if (FormMain.BillNumberSeries == "DOUBLE")
                        tbxBillNumber.Select(3, tbxBillNumber.Text.Length);
                }
        }

        /// <summary>
        /// After the photo dialog closes, the image is loaded from "&lt;bill&gt; &lt;shop&gt;.png"
        /// in Photos\Jewels under the startup path, if that file exists, through a read-only
        /// stream.
        /// </summary>
        private void btnJewelPhoto_Click(object sender, EventArgs e)
        {
            FormJewelPhoto frm = new FormJewelPhoto(tbxBillNumber.Text, cbShopCodes.Text);
            frm.ShowDialog();
            if (File.Exists(FormMain.startUpPath + "Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png"))
            {
                using (FileStream fs = new FileStream(FormMain.startUpPath + "Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png", FileMode.Open, FileAccess.Read))
                {
                    pbJewelPhoto.Image = Image.FromStream(fs);
                    fs.Dispose();
                }
            }

        }

        /// <summary>
        /// Enter or Down go to the purpose box, and Up goes to the reminder box.
        /// </summary>
        private void tbxReleaseDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Down)
            {
                tbxPurpose.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                tbxReminder.Select();
            }
        }
        /// <summary>
        /// A valid bill date sets the release date to the same day one year later, in dd/MM/yyyy
        /// form. AddYears moves 29 February to 28 February when the next year is not a leap year.
        /// </summary>
        private void tbxReleaseDate_Enter(object sender, EventArgs e)
        {
            if (PawnManagementClass.checkForValidateDate(tbxBillDate.Text))
            {
                tbxReleaseDate.Text = DateTime.Parse(tbxBillDate.Text).AddYears(+1).ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Enter or Down go to the income box, and Up returns to the release date.
        /// </summary>
        private void tbxPurpose_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Down)
            {
                tbxIncome.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                tbxReleaseDate.Select();
            }
        }
        /// <summary>
        /// Enter moves into the articles grid, and Up returns to the purpose box.
        /// </summary>
        private void tbxIncome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvArticles.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                tbxPurpose.Select();
            }
        }

        /// <summary>
        /// Same as the pending-pledge column editor, but for the "PledgeScreenAll" layout.
        /// </summary>
        private void changeColumnOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PawnManagement.Forms.FormColumnOrder frm = new PawnManagement.Forms.FormColumnOrder("PledgeScreenAll");
            frm.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Clears calculateCompoundInterest and reloads the current customer's details.
        /// </summary>
        private void calculateSimpleInterestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calculateCompoundInterest = false;
            getCustomerDetailssssss(tbxCustomerCode.Text);
        }

        /// <summary>
        /// Same highlight as textBox_Enter, wired to the purpose box.
        /// </summary>
        private void tbxPurpose_Enter(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = Color.GreenYellow;
            tb.ForeColor = Color.Black;
        }

        private void tbxPurpose_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = Color.White;
            tb.ForeColor = Color.Black;
        }

        /// <summary>
        /// Opens the Udhrath form for this customer, then refreshes the Udhrath value through
        /// getUdhrath.
        /// </summary>
        private void tbxUdhrath_Click(object sender, EventArgs e)
        {
            PawnManagement.Forms.FormUdhrathForOneCustomer frm = new PawnManagement.Forms.FormUdhrathForOneCustomer(tbxCustomerCode.Text);
            frm.ShowDialog();
            getUdhrath(tbxCustomerCode.Text);
        }

        /// <summary>
        /// After a Yes, deletes the jewel photo file for this bill and shop and clears the picture
        /// box. Any exception from the delete is caught and ignored, and the picture then stays
        /// shown.
        /// </summary>
        private void pbDeletePhoto_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Are you sure you want to Delete?", "Are you sure?", MessageBoxButtons.YesNo))
            {
                try
                {
                    if (File.Exists(FormMain.startUpPath + "\\Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png"))
                    {
                        File.Delete(FormMain.startUpPath + "\\Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png");
                        pbJewelPhoto.Image = null;
                    }
                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// For each ticked row, records the intimation letter as given, with "Y", the current time
        /// and "SELF".
        /// </summary>
        private void setIntimationLetterAsGivenInPersonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach(DataGridViewRow row in dgvCustomerPledgeDetails.Rows)
            {
                if(row.Cells["colSelect"].Value != null)
                if (bool.Parse(row.Cells["colSelect"].Value.ToString()) == true)
                {
                    string Result = PledgeClass.setIntimationLetterSentToYesOrNo(row.Cells["ShopCode"].Value.ToString(), row.Cells["BillNumber"].Value.ToString(), "Y", DateTime.Now, "SELF", "");
                }
            }
        }

        private void cbShopCodes_Enter(object sender, EventArgs e)
        {
        }
    }
}
