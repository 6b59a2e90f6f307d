/*
 * Opens the forms and tools behind FormMain's report menus and toolbar, and runs the startup work
 * once the reminder query has finished. Most handlers host a child form inside pnlMain as a plain
 * child control. The form's Name is the key that stops a second copy from being created, so a
 * repeat click only brings the existing copy to the front. The jewellery master items open MDI
 * children instead. The toolbar buttons start external programs. The background worker reads
 * today's reminders off the UI thread, and its completion handler then runs the startup steps in a
 * fixed order. Several handlers keep shared fields in step with toolbar controls, such as
 * BillerName and dateBillingDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UserInactivityMonitoring;

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Hosts the pledge report form inside pnlMain and passes it the mode string
        /// "PLEDGEEXPIRINGTHISMONTH". Every hosting handler below follows the same steps: look up a
        /// child by name, create and embed the form if none is found, and otherwise bring the
        /// existing one to the front.
        /// </summary>
        private void pledgeExpiringThisMonthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The string indexer returns null when no child has that Name, and Contains(null) is
            // false, so a new form is built only when none named "FormPledgeReports" is hosted.
            // The new form's Name must equal this key, or the lookups in the following lines
            // return null.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeReports"]))
            {
                FormPledgeReports frm = new FormPledgeReports("PLEDGEEXPIRINGTHISMONTH");
                // A Form must have TopLevel set to false before it can be added as an ordinary
                // child control, because WinForms rejects adding a top-level control to a
                // container.
                frm.TopLevel = false;
                frm.AutoScroll = true;
                // The size is copied once, at creation, so the hosted form matches pnlMain's size
                // at that moment.
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                // Index Count - 1 is the back of the z-order. BringToFront on the next line then
                // moves the form to index 0, so it ends up in front of every other hosted form.
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeReports"].BringToFront();
            }
            else
            {
                // The form that is already hosted is reused as it is, keeping its state and the
                // mode it was created with.
                pnlMain.Controls["FormPledgeReports"].BringToFront();
            }
        }

        /// <summary>
        /// Opens FormPrintSettings with a reference to this FormMain. toolStripButton2 uses the
        /// same key, so the menu item and the toolbar button share one hosted instance.
        /// </summary>
        private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPrintSettings"]))
            {
                FormPrintSettings frm = new FormPrintSettings(this);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPrintSettings"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPrintSettings"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPrintSettings"].BringToFront();
            }
        }

        /// <summary>
        /// Setting Handled to true throws away every typed character, so the shop code combo
        /// changes only when an item is picked from its list or when code sets it.
        /// </summary>
        private void tscbShopCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Hosts the stock check under the key "FormStockCheck". That key differs from
        /// "FormStockCheckNew", which stockCheckToolStripMenuItem1 uses, so both stock check forms
        /// can be hosted at the same time.
        /// </summary>
        private void stockCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormStockCheck"]))
            {
                Forms.FormStockCheck frm = new Forms.FormStockCheck();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormStockCheck"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormStockCheck"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormStockCheck"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the stock master form. Its constructor takes no arguments, so the form gets no
        /// shop code or date from FormMain.
        /// </summary>
        private void manageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormStockMaster"]))
            {
                Forms.FormStockMaster frm = new Forms.FormStockMaster();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormStockMaster"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormStockMaster"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormStockMaster"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the form for deleting from the redemption till, using the same single-instance
        /// check keyed by name.
        /// </summary>
        private void deleteRedemptionTillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDeleteRedemptionTill"]))
            {
                Forms.FormDeleteRedemptionTill frm = new Forms.FormDeleteRedemptionTill();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDeleteRedemptionTill"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDeleteRedemptionTill"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormDeleteRedemptionTill"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the pledge bill count. Its key differs from the consolidated version in the next
        /// handler, so the two counts are independent and can both be open.
        /// </summary>
        private void numberOfBillsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormNumberOfPledgeBills"]))
            {
                FormNumberOfPledgeBills frm = new FormNumberOfPledgeBills();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormNumberOfPledgeBills"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormNumberOfPledgeBills"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormNumberOfPledgeBills"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the consolidated pledge bill count under its own key
        /// "FormNumberOfPledgeBillsConsolidated".
        /// </summary>
        private void numberOfBillsConsolidatedToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormNumberOfPledgeBillsConsolidated"]))
            {
                FormNumberOfPledgeBillsConsolidated frm = new FormNumberOfPledgeBillsConsolidated();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormNumberOfPledgeBillsConsolidated"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormNumberOfPledgeBillsConsolidated"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormNumberOfPledgeBillsConsolidated"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the pledge amount summary. The yearly summary below uses a separate key, so the
        /// two are never confused by the name lookup.
        /// </summary>
        private void pledgeAmountSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeAmountSummary"]))
            {
                FormPledgeAmountSummary frm = new FormPledgeAmountSummary();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeAmountSummary"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeAmountSummary"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPledgeAmountSummary"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the yearly pledge amount summary under the key "FormPledgeAmountSummaryYearly".
        /// </summary>
        private void pledgeAmountSummaryYearlyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeAmountSummaryYearly"]))
            {
                FormPledgeAmountSummaryYearly frm = new FormPledgeAmountSummaryYearly();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeAmountSummaryYearly"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeAmountSummaryYearly"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPledgeAmountSummaryYearly"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the redemption bill count. Like the pledge counts, it is paired with a
        /// consolidated form that has its own key.
        /// </summary>
        private void numberOfBillsToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormNumberOfRedemptionBills"]))
            {
                FormNumberOfRedemptionBills frm = new FormNumberOfRedemptionBills();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormNumberOfRedemptionBills"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormNumberOfRedemptionBills"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormNumberOfRedemptionBills"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the consolidated redemption bill count under the key
        /// "FormNumberOfRedemptionBillsConsolidated".
        /// </summary>
        private void numberOfBillsConsolidatedToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormNumberOfRedemptionBillsConsolidated"]))
            {
                FormNumberOfRedemptionBillsConsolidated frm = new FormNumberOfRedemptionBillsConsolidated();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormNumberOfRedemptionBillsConsolidated"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormNumberOfRedemptionBillsConsolidated"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormNumberOfRedemptionBillsConsolidated"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the yearly redemption interest summary. The monthly summary and the two INTEREST16
        /// variants below each use their own key, so all four can be hosted at once.
        /// </summary>
        private void redemptionInterestYearlySummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionInterestYearlySummary"]))
            {
                FormRedemptionInterestYearlySummary frm = new FormRedemptionInterestYearlySummary();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionInterestYearlySummary"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionInterestYearlySummary"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormRedemptionInterestYearlySummary"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the monthly redemption interest summary under the key
        /// "FormRedemptionInterestMonthlySummary".
        /// </summary>
        private void redemptionInterestMonthlySummaryToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionInterestMonthlySummary"]))
            {
                FormRedemptionInterestMonthlySummary frm = new FormRedemptionInterestMonthlySummary();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionInterestMonthlySummary"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionInterestMonthlySummary"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormRedemptionInterestMonthlySummary"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts FormRedemptionINTEREST16YearlySummary. Its key contains "INTEREST16", so it does
        /// not collide with the plain yearly interest summary.
        /// </summary>
        private void redemptionINTERESTYearlySummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionINTEREST16YearlySummary"]))
            {
                FormRedemptionINTEREST16YearlySummary frm = new FormRedemptionINTEREST16YearlySummary();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionINTEREST16YearlySummary"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionINTEREST16YearlySummary"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormRedemptionINTEREST16YearlySummary"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts FormRedemptionINTEREST16MonthlySummary, the monthly counterpart of the form in the
        /// previous handler.
        /// </summary>
        private void redemptionINTERESTMonthlySummaryToolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionINTEREST16MonthlySummary"]))
            {
                FormRedemptionINTEREST16MonthlySummary frm = new FormRedemptionINTEREST16MonthlySummary();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionINTEREST16MonthlySummary"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionINTEREST16MonthlySummary"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormRedemptionINTEREST16MonthlySummary"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the redemption reports with an empty mode string. This handler and the Today
        /// handler below share the key "FormRedemptionReports", so whichever opens first fixes the
        /// mode. A later click on the other item only brings that same instance forward, without
        /// switching it to the other mode.
        /// </summary>
        private void redemptionReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionReports"]))
            {
                FormRedemptionReports frm = new FormRedemptionReports("");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionReports"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormRedemptionReports"].BringToFront();
            }
        }

        /// <summary>
        /// Requests the "TODAY" mode, which takes effect only if no FormRedemptionReports is hosted
        /// yet.
        /// </summary>
        private void redemptionReportsTodayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionReports"]))
            {
                FormRedemptionReports frm = new FormRedemptionReports("TODAY");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionReports"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormRedemptionReports"].BringToFront();
            }
        }

        /// <summary>
        /// Hosts the duplicate redemption bill form and passes this FormMain to its constructor.
        /// </summary>
        private void duplicateRedemptionBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDuplicateRedemptionBill"]))
            {
                Forms.FormDuplicateRedemptionBill frm = new Forms.FormDuplicateRedemptionBill(this);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDuplicateRedemptionBill"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDuplicateRedemptionBill"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormDuplicateRedemptionBill"].BringToFront();
            }
        }

        private void dayReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hosts FormChangeShopCode, which takes no constructor arguments, under the key
        /// "FormChangeShopCode".
        /// </summary>
        private void changeABillFromOneLicenseToOtherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormChangeShopCode"]))
            {
                Forms.FormChangeShopCode frm = new Forms.FormChangeShopCode();

                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormChangeShopCode"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormChangeShopCode"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormChangeShopCode"].BringToFront();
            }
        }

        /// <summary>
        /// BillerName holds a trimmed copy of the combo text. It is refreshed on every text change,
        /// including the change made in code when the startup sequence sets the default biller.
        /// </summary>
        private void tscbBillerName_TextChanged(object sender, EventArgs e)
        {
            BillerName = tscbBillerName.Text.Trim();
        }

        /// <summary>
        /// Items.Contains needs the text to equal a list entry exactly. Any other text sends focus
        /// back to the combo, and the event is left uncancelled.
        /// </summary>
        private void tscbBillerName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tscbBillerName.Items.Contains(tscbBillerName.Text))
            {
            }
            else
            {
                tscbBillerName.Select();
                tscbBillerName.Focus();
            }
        }

        /// <summary>
        /// Opens the same FormPrintSettings instance as generalSettingsToolStripMenuItem_Click,
        /// because both handlers look it up by the same name.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPrintSettings"]))
            {
                FormPrintSettings frm = new FormPrintSettings(this);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPrintSettings"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPrintSettings"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPrintSettings"].BringToFront();
            }
        }

        private void tstbBillingDate_TextChanged(object sender, EventArgs e)
        {
            // Only text accepted by checkForValidateDate is parsed. While a half-typed date is
            // invalid, the colour and dateBillingDate keep their previous values. Both
            // DateTime.Parse and Today give midnight, so the difference is a whole number of days.
            // For example, if today is day 10 and the box shows day 9 of the same month, the
            // difference is -1, which is not 0.
            if (PawnManagementClass.checkForValidateDate((sender as System.Windows.Forms.ToolStripTextBox).Text))
            {
                // Any date but today shows red.
                if (DateTime.Parse((sender as System.Windows.Forms.ToolStripTextBox).Text).Subtract(DateTime.Today).Days != 0)
                {
                    tstbBillingDate.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    tstbBillingDate.ForeColor = System.Drawing.Color.Black;
                }
                // The same text is parsed again to store the billing date, so dateBillingDate
                // always matches the last valid text in the box.
                dateBillingDate = DateTime.Parse((sender as System.Windows.Forms.ToolStripTextBox).Text);
            }
        }

        /// <summary>
        /// Hosts the pending girvi total form, using the same single-instance check keyed by name.
        /// </summary>
        private void pendingGirviTotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPendingGirviTotal"]))
            {
                Forms.FormPendingGirviTotal frm = new Forms.FormPendingGirviTotal();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPendingGirviTotal"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPendingGirviTotal"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPendingGirviTotal"].BringToFront();
            }
        }

        /// <summary>
        /// These buttons start an external program by file name only, so Windows must be able to
        /// locate it. If the program cannot be started, Process.Start throws.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad.exe");
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Excel.exe");
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("WinWord.exe");
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("MsPaint.exe");
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Builds the full path to control.exe in the Windows system folder. The "/name
            // Microsoft.DevicesAndPrinters" argument opens the Devices and Printers page of
            // Control Panel.
            string sysdir = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.System), "control.exe");
            System.Diagnostics.Process.Start(sysdir, "/name Microsoft.DevicesAndPrinters");
        }

        /// <summary>
        /// The money calculator is not hosted in pnlMain. Each click shows a new, separate window.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            FormMoneyCalculator frmMoneyCalculator = new FormMoneyCalculator();
            frmMoneyCalculator.Show();
        }

        /// <summary>
        /// Hosts the stock check form from the Testing namespace. It has its own key,
        /// "FormStockCheckNew", and can sit beside FormStockCheck.
        /// </summary>
        private void stockCheckToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormStockCheckNew"]))
            {
                PawnManagement.Testing.FormStockCheckNew frm = new Testing.FormStockCheckNew();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormStockCheckNew"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormStockCheckNew"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormStockCheckNew"].BringToFront();
            }
        }

        /// <summary>
        /// As with the shop code combo, typed characters are thrown away, so the biller can only be
        /// picked from the list.
        /// </summary>
        private void tscbBillerName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shows the rebill dialog modally, passing it the shop code text and the billing date from
        /// the toolbar. The date box must hold text that DateTime.Parse accepts, otherwise the
        /// parse throws before the dialog opens.
        /// </summary>
        private void reBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.FormReBill f = new Forms.FormReBill(tscbShopCode.Text, DateTime.Parse(tstbBillingDate.Text), this);
            f.ShowDialog();
        }

        /// <summary>
        /// Hosts the form that finds customers who share a phone number, under the key
        /// "FormCustomersWithDuplicatePhoneNumbers".
        /// </summary>
        private void findCustomersWithSamePhoneNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormCustomersWithDuplicatePhoneNumbers"]))
            {
                Forms.FormCustomersWithDuplicatePhoneNumbers frm = new Forms.FormCustomersWithDuplicatePhoneNumbers();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomersWithDuplicatePhoneNumbers"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomersWithDuplicatePhoneNumbers"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormCustomersWithDuplicatePhoneNumbers"].BringToFront();
            }
        }

        /// <summary>
        /// Runs on a worker thread and only queries the database, touching no controls. The table
        /// is stored in dtReminder and also returned through e.Result for the completion handler.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string error = "";
            // Picks the reminders that fall due today: one-time reminders for today's date, weekly
            // reminders whose ReminderType equals today's weekday name, monthly reminders for
            // today's day number, and yearly reminders for today's day and month.
            string strSQL = "select * from tblReminder where (ReminderDate = @ReminderDate and ReminderType = 'onetime') or (ReminderType = @ReminderTypeWeekly) or (ReminderType = @ReminderTypeMonthly  and ReminderTypeValue = @ReminderTypeValueMonthly) or(ReminderType = @ReminderTypeYearly  and ReminderTypeValue = @ReminderTypeValueYearly)";

            // OleDb fills parameters by position, not by name, so the list must follow the order
            // of the placeholders in the query.
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            // The date is written as dd/MM/yyyy with zero padding and compared with ReminderDate,
            // for example day 5 of month 3 becomes "05/03/" followed by the year.
            parameters.Add(new System.Data.OleDb.OleDbParameter("ReminderDate", DateTime.Now.ToString("dd/MM/yyyy")));
            parameters.Add(new System.Data.OleDb.OleDbParameter("ReminderTypeWeekly", DateTime.Now.DayOfWeek.ToString()));
            parameters.Add(new System.Data.OleDb.OleDbParameter("ReminderTypeMonthly", "monthly"));
            parameters.Add(new System.Data.OleDb.OleDbParameter("ReminderTypeValueMonthly", DateTime.Now.Day.ToString()));
            // This fifth entry repeats the name of the sixth, but by position it fills
            // @ReminderTypeYearly with "yearly". The sixth entry fills @ReminderTypeValueYearly
            // with an unpadded day and month, so day 5 of month 3 gives "5,3".
            parameters.Add(new System.Data.OleDb.OleDbParameter("ReminderTypeValueYearly", "yearly"));
            parameters.Add(new System.Data.OleDb.OleDbParameter("ReminderTypeValueYearly", DateTime.Now.Day.ToString() + "," + DateTime.Now.Month.ToString()));
            // The error text from GetDataTable is not checked here.
            dtReminder = SQLHelper.GetDataTable(strSQL, parameters, ref error);
            e.Result = dtReminder;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The is-check also rules out a null result. When there are any rows, the label turns
            // red, and each Reminder value is appended after a space. For example, rows "A" and
            // "B" add " A B" to the label's existing text.
            if (e.Result is DataTable)
            {
                DataTable dt = e.Result as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    tslRemiinder.ForeColor = System.Drawing.Color.Red;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    tslRemiinder.Text = tslRemiinder.Text + " " + dr["Reminder"].ToString();
                }
            }
            else if (e.Result is Exception)
            {
            }

            // The startup sequence starts here, after the reminder query. The first shop code is
            // selected, and then the text is overwritten with the default license code.
            getShopCodes();
            if (tscbShopCode.Items.Count > 0)
                tscbShopCode.SelectedIndex = 0;
            tscbShopCode.Text = ShopDetailsClass.getDefaultLicenseCode();
            // When no rokad date is stored, the current time is used. The value is then parsed and
            // reformatted as dd/MM/yyyy, so the time part is dropped from the status label.
            string strRokadDate = PawnManagementClass.getRokadDate();

            if (strRokadDate == "")
                strRokadDate = System.DateTime.Now.ToString();
            strRokadDate = System.DateTime.Parse(strRokadDate).ToString("dd/MM/yyyy");
            slblRokadDate.Text = "Rokad Date: " + strRokadDate;
            // The bill number series and the biller list are loaded before the default biller is
            // applied, because that default is checked against the combo's items.
            BillNumberSeries = PawnManagementClass.getBillNumberSEriesSEttings();
            getBillerNames();
            // An empty default selects the first biller, if there is one. Otherwise the default
            // text is set, which fires TextChanged and so updates BillerName as well.
            string strBillerDefaultName =  PawnManagement.Classes.PawnManagementClasses.BillerClass.getDefaultValue();
            if (strBillerDefaultName == "")
            {
                if(tscbBillerName.Items.Count > 0)
                tscbBillerName.SelectedIndex = 0;
            }
            else
                tscbBillerName.Text = strBillerDefaultName;
            autoDeleteRokad();

            // When automatic rokad entry is on, the status label is blank. When it is off, the
            // label shows a red warning.
            if (PawnManagementClass.getRokadAutoEntrySettings())
            {
                tslAutoEntryRokad.Text = "";
            }
            else
            {
                tslAutoEntryRokad.Text = "Auto Entry Rokad is OFF";
                tslAutoEntryRokad.ForeColor = System.Drawing.Color.Red;
            }

            // Inactivity monitoring uses only the first row of tblMonitor and only when the read
            // returned no error. The inactivity value must be exactly "ON", and monitorInterval
            // must parse as a double, otherwise double.Parse throws.
            String errr = "";
            DataTable dts = SQLHelper.GetDataTable("select * from tblMonitor", ref errr);
            if (errr == "")
            {
                if (dts != null && dts.Rows.Count > 0)
                {
                    if (dts.Rows[0]["inactivity"].ToString() == "ON")
                    {
                        IInactivityMonitor im = MonitorCreator.CreateInstance(this, MonitorType.WinForm);
                        im.Interval = double.Parse(dts.Rows[0]["monitorInterval"].ToString());
                        // im_Elapsed is attached and the synchronizing form is set before Enabled
                        // is switched on, so no elapsed event can arrive without a handler.
                        im.Elapsed += new System.Timers.ElapsedEventHandler(im_Elapsed);
                        im.SynchronizingObject = this;
                        im.Enabled = true;
                    }
                }
            }

            // 0x14 and 0x90 are the virtual-key codes of Keys.CapsLock and Keys.NumLock. A lock
            // whose state reads as zero is pressed once through PressKeyboardButton.
            bool isCAPSLOCKon = GetKeyState(0x14) != 0;
            if (!isCAPSLOCKon) PressKeyboardButton(Keys.CapsLock);
            bool isNumLockOn = GetKeyState(0x90) != 0;
            if (!isNumLockOn) PressKeyboardButton(Keys.NumLock);
            // Setting this text fires tstbBillingDate_TextChanged, which stores today in
            // dateBillingDate and shows it in black. The same string is then passed to both daily
            // reports.
            tstbBillingDate.Text = DateTime.Now.ToShortDateString();
            string reportDate = tstbBillingDate.Text;
            pledgeReport(reportDate);
            redemptionReport(reportDate);
            // The remaining startup steps run in this order on the UI thread. The bank pledge
            // check runs only when getBankPledgeToBeReleasedToday returns true.
            getSmsSettings();
            autoBackUp();
            Function_Create_Add_DefaultInterestScheme();
            Function_Replace_EmptyInterestScheme_With_Default_InterestScheme_In_TblPledge();
            remove_Custom_interestScheme_Setting_From_TblPledge();
            getOnlineBackup();
            if (getBankPledgeToBeReleasedToday())
            {
                checkForBankPledgeToBeReleasedToday();
            }
        }

        /// <summary>
        /// Hosts the delete pledge form and passes it the current strShopCode.
        /// </summary>
        private void deletePledgeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDeletePledge"]))
            {
                Forms.FormDeletePledge frm = new Forms.FormDeletePledge(strShopCode);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDeletePledge"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDeletePledge"].BringToFront();
                // Focuses the child's shop code combo by following named nested controls. Each of
                // pnlMain, customPanelShopCodes and cbShopCodes must exist under those exact names
                // in FormDeletePledge, or a lookup returns null.
                frm.Controls["pnlMain"].Controls["customPanelShopCodes"].Controls["cbShopCodes"].Select();
            }
            else
            {
                pnlMain.Controls["FormDeletePledge"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the item names master as an MDI child, which requires FormMain to be an MDI
        /// container. A new instance is created before the search. If one is already open, that one
        /// is maximised and brought forward, and the new instance is never shown.
        /// </summary>
        private void itemsNamesMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.JewelleryForms.FormItemNamesMaster frm = new JewelleryForms.FormItemNamesMaster();
            frm.MdiParent = this;
            foreach (Form f in Application.OpenForms)
            {
                // The type check is an exact match, so only a form of exactly this type counts as
                // already open.
                if (f.GetType() == typeof(JewelleryForms.FormItemNamesMaster))
                {
                    f.BringToFront();
                    f.WindowState = FormWindowState.Maximized;
                    return;
                }
            }
            frm.Show();
            // The form is maximised after it has been shown, so it fills the MDI client area.
            frm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Uses the same MDI single-instance pattern for the item type master: search the open
        /// forms, reuse a match, or else show the new instance maximised.
        /// </summary>
        private void itemTypeMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.JewelleryForms.FormItemTypeMaster frm = new JewelleryForms.FormItemTypeMaster();
            frm.MdiParent = this;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(JewelleryForms.FormItemTypeMaster))
                {
                    f.BringToFront();
                    f.WindowState = FormWindowState.Maximized;
                    return;
                }
            }
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Hosts the undo redemption form in pnlMain and then focuses its shop code combo.
        /// </summary>
        private void tsmIUndoRedemption_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormUndoRedemption"]))
            {
                Forms.FormUndoRedemption frm = new Forms.FormUndoRedemption();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormUndoRedemption"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormUndoRedemption"].BringToFront();
                // This relies on FormUndoRedemption having the same nested control names as
                // FormDeletePledge, namely pnlMain, customPanelShopCodes and cbShopCodes.
                frm.Controls["pnlMain"].Controls["customPanelShopCodes"].Controls["cbShopCodes"].Select();
            }
            else
            {
                pnlMain.Controls["FormUndoRedemption"].BringToFront();
            }
        }

        /// <summary>
        /// Uses the same MDI single-instance pattern for the metal master, matching open forms by
        /// their exact type.
        /// </summary>
        private void metalMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.JewelleryForms.FormMetalMaster frm = new JewelleryForms.FormMetalMaster();
            frm.MdiParent = this;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(JewelleryForms.FormMetalMaster))
                {
                    f.BringToFront();
                    f.WindowState = FormWindowState.Maximized;
                    return;
                }
            }
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }
    }
}
