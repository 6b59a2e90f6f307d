/*
 * FormMain's menu and toolbar handlers open screens, reprint pledge and redemption bills, delete a
 * pledge or undo a redemption picked from the day's grids, and launch helper installers. Screens
 * open in one of three ways: as a modal dialog, as a separate or MDI window, or embedded in
 * pnlMain as a non-top-level form that is found again by control name and brought forward instead
 * of being created twice. Print handlers take a bill number and shop code from either the last
 * billed record or the selected grid row, build a Crystal Reports document, ask for confirmation
 * and print it. Delete and undo actions are gated by boolDeletePledge and boolUndoRedemption.
 * After a "Done" result they reload the grids through pledgeReport and redemptionReport. The
 * handlers share the form's print format strings, photo flags, username, startUpPath and the
 * billing date text box.
 */
#region NameSpaces
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PawnManagement.Classes;
using DataTable = System.Data.DataTable;
using CrystalDecisions.CrystalReports.Engine;
using PawnManagement.Forms;
using PawnManagement.Testing;
using PawnManagement.JewelleryForms;
#endregion

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens the purity master as a single maximized MDI child of this form, reusing any
        /// instance already open anywhere in the application.
        /// </summary>
        private void purityMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new instance is built before the search below, so when an open FormPurityMaster
            // is found this one is simply never shown.
            FormPurityMaster frm = new FormPurityMaster();
            frm.MdiParent = this;
            // Application.OpenForms covers every open form in the process, not only MDI children,
            // and the match is on the exact runtime type.
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(FormPurityMaster))
                {
                    f.BringToFront();
                    f.WindowState = FormWindowState.Maximized;
                    return;
                }
            }
            // Show comes before the state change, so the form is maximized only after it has been
            // created as an MDI child.
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }

        private void undoRedemptionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Embeds the customer location report inside pnlMain instead of opening a separate window,
        /// keeping at most one copy there.
        /// </summary>
        private void customersLocationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The indexer looks a child up by its Name and yields null when none matches, and
            // Contains(null) is false, so a missing entry leads to creation. This depends on the
            // form's Name being "FormCustomerLocationReport".
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerLocationReport"]))
            {
                FormCustomerLocationReport frm = new FormCustomerLocationReport();
                // A Form must have TopLevel set to false before it can be added to another
                // control's Controls collection, otherwise Add throws.
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                // Moving the child to the last index and then calling BringToFront leaves it on
                // top of any other form already embedded in pnlMain.
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomerLocationReport"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomerLocationReport"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormCustomerLocationReport"].BringToFront();
            }
        }

        /// <summary>
        /// Modal: the main window is blocked until the new-sale dialog closes, and each click
        /// creates a fresh instance.
        /// </summary>
        private void newSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FormNewSales();
            frm.ShowDialog();
        }

        private void billNumberSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FormBillNumberSetting();
            frm.ShowDialog();
        }

        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FormSalesReport();
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Reprints the customer copy of the most recently billed pledge, using the customer-copy
        /// format and photo flags.
        /// </summary>
        private void printLastBilllCustomerCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ReportDocument cryRpt2 = new ReportDocument();

                var Format = "";
                var RptFileName = "";
                var ReportPath = "";
                var LastBillNumber = "";
                var ShopCode = "";
                var LastBilledTable = PledgeClass.getLastBilledBillNumber();
                // With no last-billed row, bill number and shop code stay empty and are still
                // passed to the report builder, so the prompt reads "()".
                if (LastBilledTable != null && LastBilledTable.Rows.Count > 0)
                {
                    LastBillNumber = LastBilledTable.Rows[0]["BillNumber"].ToString();
                    ShopCode = LastBilledTable.Rows[0]["ShopCode"].ToString();
                }

                // The report file path is relative: "Reports\PledgeBill\" followed by the
                // configured format name, resolved by the report builder.
                Format = strDefaultPrintFormatCustomerCopy;
                RptFileName = "Reports\\PledgeBill\\" + Format;
                // The report is built before the user is asked, so any error while loading it is
                // logged below before the prompt appears.
                cryRpt2 = FormDuplicateBill.getPledgeReportDocument(Format, LastBillNumber, ShopCode, RptFileName, boolPrintCustomerPhotoInCustomerCopy, boolPrintJewelPhotoInCustomerCopy);
                // The default button is Yes, so pressing Enter prints.
                var dialogResult = MessageBox.Show("Print customer Copy (" + LastBillNumber + ") ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    // Arguments are copies, collated, first page and last page, so this prints one
                    // copy of page 1 only.
                    cryRpt2.PrintToPrinter(1, false, 1, 1);
                }
            }
            catch (Exception Ex)
            {
                // Errors are logged with message, stack trace, user and local time and are not
                // shown to the user. The same log tag is used by all four pledge reprint handlers
                // here.
                PawnManagementClass.InsertIntoException("form pledge.printPledge", Ex.Message + Ex.StackTrace, username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Same flow as the customer-copy reprint of the last bill, but with the office-copy format
        /// and office-copy photo flags.
        /// </summary>
        private void printLastBillOfficeCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ReportDocument cryRpt = new ReportDocument();
                ReportDocument cryRpt2 = new ReportDocument();
                var Format = "";
                var RptFileName = "";
                var ReportPath = "";var LastBillNumber = "";
                var ShopCode = "";
                var LastBilledTable = PledgeClass.getLastBilledBillNumber();
                if (LastBilledTable != null && LastBilledTable.Rows.Count > 0)
                {
                    LastBillNumber = LastBilledTable.Rows[0]["BillNumber"].ToString();
                    ShopCode = LastBilledTable.Rows[0]["ShopCode"].ToString();
                }

                // strDefaultPrintFormatOfficeCopy selects the layout. Only the format and the two
                // photo flags differ from the customer-copy path.
                Format = strDefaultPrintFormatOfficeCopy;
                RptFileName = "Reports\\PledgeBill\\" + Format;
                cryRpt2 = FormDuplicateBill.getPledgeReportDocument(Format, LastBillNumber, ShopCode, RptFileName, boolPrintCustomerPhotoInOfficeCopy, boolPrintJewelPhotoInOfficeCopy);
                var dialogResult = MessageBox.Show("Print office Copy (" + LastBillNumber + ")  ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    cryRpt2.PrintToPrinter(1, false, 1, 1);
                }
            }
            catch (Exception Ex)
            {
                PawnManagementClass.InsertIntoException("form pledge.printPledge", Ex.Message + Ex.StackTrace, username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Reprints the last redemption bill. This handler has no try/catch, so an exception from
        /// fetching, building or printing goes to the caller.
        /// </summary>
        private void printLastRedemptionBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Last redemption bill
            string BillNumber = "", ShopCode = "";
            DataTable dt = new DataTable();
            dt = PawnManagement.Classes.RedemptionClass.getLastBilledRedemptionNumber();
            // When no redemption has been billed, both values stay empty strings and are passed on
            // unchanged.
            if (dt != null && dt.Rows.Count > 0)
            {
                BillNumber = dt.Rows[0]["BillNumber"].ToString();
                ShopCode = dt.Rows[0]["ShopCode"].ToString();
            }
            ReportDocument cryRpt = new ReportDocument();
            // The report is built before the confirmation prompt, which does not show the bill
            // number.
            cryRpt = PawnManagementClass.getRedemptionBill(BillNumber, ShopCode);
            var dialogResult = MessageBox.Show("Print Redemption Bill Duplicate Copy ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.Yes)
            {
                cryRpt.PrintToPrinter(1, false, 1, 1);
            }
        }

        /// <summary>
        /// Toggles the split container that holds the day's pledge and redemption grids. The grids
        /// are reloaded only when the container is being shown.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            if (!splitContainer1.Visible)
            {
                splitContainer1.Visible = true;
                string dt = tstbBillingDate.Text;
                // The date is taken as text from the toolbar box, and both grids are filled for
                // that same date.
                pledgeReport(dt);
                redemptionReport(dt);
            }
            else if (splitContainer1.Visible)
            {
                splitContainer1.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the pledge selected in dataGridView1, provided the user has delete permission,
        /// the pledge is neither released nor auctioned, and the user confirms.
        /// </summary>
        private void deletePledgeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (boolDeletePledge)
            {
                // A count of one means only the trailing row is present. In that case, and when
                // the permission flag is false, the handler does nothing and gives no message.
                if (dataGridView1.Rows.Count > 1)
                {
                    if (dataGridView1.CurrentCell != null)
                    {
                        var curCell = dataGridView1.CurrentCell;
                        int curRow = curCell.RowIndex;
                        // The last grid row is treated as the blank new-entry row and is refused
                        // with a message. For example, with 5 rows only indexes 0 to 3 proceed.
                        if (!curRow.Equals(dataGridView1.Rows.Count - 1))
                        {
                            var Billnumber = dataGridView1.Rows[curRow].Cells["BillNumber"].Value.ToString();
                            var shop = dataGridView1.Rows[curRow].Cells["ShopCode"].Value.ToString();
                            var date = dataGridView1.Rows[curRow].Cells["BillDate"].Value.ToString();
                            // The release/auction check comes before the prompt, so a released
                            // bill is refused without asking.
                            if (!PawnManagement.Classes.PawnManagementClasses.PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned(Billnumber, shop))
                            {
                                // Button2 (No) is the default here, so pressing Enter does not
                                // delete.
                                var dialogResult = MessageBox.Show("Delete Pledge BillNumber : " + Billnumber + " ?", "Delete Pledge?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                if (dialogResult == DialogResult.Yes)
                                {
                                    string result = string.Empty;
                                    result = PawnManagement.Forms.FormDeletePledge.delete_Pledge(shop, Billnumber);
                                    // The grids are reloaded only on the exact result "Done". Any
                                    // other result leaves them as they are, with no message.
                                    if (result == "Done")
                                    {
                                        string dt = tstbBillingDate.Text;
                                        pledgeReport(dt);
                                        redemptionReport(dt);
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Cannot be deleted. Bill Number already released");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select the BillNumber correctly");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the customer copy of the pledge selected in dataGridView1, using the same row
        /// rules as the delete handler but with no permission flag.
        /// </summary>
        private void printCustomerCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 1)
                {
                    if (dataGridView1.CurrentCell != null)
                    {
                        var curCell = dataGridView1.CurrentCell;
                        int curRow = curCell.RowIndex;
                        // When no row or only the trailing row is selected, the handler returns
                        // without a message.
                        if (!curRow.Equals(dataGridView1.Rows.Count - 1))
                        {
                            var Billnumber = dataGridView1.Rows[curRow].Cells["BillNumber"].Value.ToString();
                            var shop = dataGridView1.Rows[curRow].Cells["ShopCode"].Value.ToString();
                            ReportDocument cryRpt2 = new ReportDocument();

                            var Format = "";
                            var RptFileName = "";
                            Format = strDefaultPrintFormatCustomerCopy;
                            RptFileName = "Reports\\PledgeBill\\" + Format;
                            // Uses the customer-copy format and photo settings with the row's bill
                            // number and shop code instead of the last billed bill.
                            cryRpt2 = FormDuplicateBill.getPledgeReportDocument(Format, Billnumber, shop, RptFileName, boolPrintCustomerPhotoInCustomerCopy, boolPrintJewelPhotoInCustomerCopy);
                            var dialogResult = MessageBox.Show("Print customer Copy (" + Billnumber + ") ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dialogResult == DialogResult.Yes)
                            {
                                cryRpt2.PrintToPrinter(1, false, 1, 1);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                PawnManagementClass.InsertIntoException("form pledge.printPledge", Ex.Message + Ex.StackTrace, username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Office-copy counterpart of the selected-row reprint. Only the format string and the
        /// office photo flags differ.
        /// </summary>
        private void printOfficeCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 1)
                {
                    if (dataGridView1.CurrentCell != null)
                    {
                        var curCell = dataGridView1.CurrentCell;
                        int curRow = curCell.RowIndex;
                        if (!curRow.Equals(dataGridView1.Rows.Count - 1))
                        {
                            ReportDocument cryRpt = new ReportDocument();
                            ReportDocument cryRpt2 = new ReportDocument();
                            var Format = "";
                            var RptFileName = "";
                            var Billnumber = dataGridView1.Rows[curRow].Cells["BillNumber"].Value.ToString();
                            var shop = dataGridView1.Rows[curRow].Cells["ShopCode"].Value.ToString();

                            // The format is read from the office-copy setting at click time, so a
                            // change to that setting applies to the next print.
                            Format = strDefaultPrintFormatOfficeCopy;
                            RptFileName = "Reports\\PledgeBill\\" + Format;
                            cryRpt2 = FormDuplicateBill.getPledgeReportDocument(Format, Billnumber, shop, RptFileName, boolPrintCustomerPhotoInOfficeCopy, boolPrintJewelPhotoInOfficeCopy);
                            var dialogResult = MessageBox.Show("Print office Copy (" + Billnumber + ")  ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dialogResult == DialogResult.Yes)
                            {
                                cryRpt2.PrintToPrinter(1, false, 1, 1);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                PawnManagementClass.InsertIntoException("form pledge.printPledge", Ex.Message + Ex.StackTrace, username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Undoes the redemption selected in dataGridView2 when boolUndoRedemption is set and the
        /// user confirms with the Stop-icon prompt.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (boolUndoRedemption)
            {
                // The outer count check is covered by the inner one. Together they require at
                // least one real row plus the trailing row.
                if (dataGridView2.Rows.Count > 0)
                {
                    if (dataGridView2.Rows.Count > 1)
                    {
                        if (dataGridView2.CurrentCell != null)
                        {
                            var curCell = dataGridView2.CurrentCell;
                            int curRow = curCell.RowIndex;
                            // As with the pledge grid, the last index is treated as the new-entry
                            // row and nothing happens for it.
                            if (!curRow.Equals(dataGridView2.Rows.Count - 1))
                            {
                                var Billnumber = dataGridView2.Rows[curRow].Cells["BillNumber"].Value.ToString();
                                var shop = dataGridView2.Rows[curRow].Cells["ShopCode"].Value.ToString();
                                var date = dataGridView2.Rows[curRow].Cells["BillDate"].Value.ToString();
                                var dialogResult = MessageBox.Show("Are you sure you want to undo the redemption", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                                if (dialogResult == DialogResult.Yes)
                                {
                                    // The redemption number comes from BillNumber and the linked
                                    // pledge number from PledgeBillNumber. Both are needed to
                                    // reverse the two tables.
                                    var r_billnumber = dataGridView2.Rows[curRow].Cells["BillNumber"].Value.ToString();
                                    var pblnumber = dataGridView2.Rows[curRow].Cells["PledgeBillNumber"].Value.ToString();
                                    // return_string_UndoRedemption runs UndoRedemption once.
                                    string result = PawnManagement.Classes.PawnManagementClasses.RedemptionClass.return_string_UndoRedemption(shop, r_billnumber, pblnumber);

                                    // On success only the redemption grid is reloaded, and for the
                                    // row's own BillDate rather than the toolbar date.
                                    if (result == "Done")
                                    {
                                        redemptionReport(date);
                                    }
                                    else
                                    {
                                        MessageBox.Show("eRROR");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses a redemption and returns "Done" when the voucher path finishes, "" when the
        /// rokad for the voucher date is already closed, and the redemption-delete result when no
        /// voucher exists. Because it is static, username and startUpPath must be static members.
        /// </summary>
        public static string UndoRedemption(string ShopCode, string RedemptionBillNumber, string PledgeBillNumber)
        {
            // The voucher lookup key is one string: redemption number, the literal "
            // RedemptionBillNumber ", then shop code. For example "R15" and "S1" give "R15
            // RedemptionBillNumber S1".
            DataTable dt = PawnManagement.Classes.PawnManagementClasses.VoucherClass.getVoucherNumberAndDate(RedemptionBillNumber + " RedemptionBillNumber " + ShopCode);
            if (dt != null && dt.Rows.Count > 0)
            {
                string voucherNumber = dt.Rows[0]["voucherNumber"].ToString(), voucherDate = dt.Rows[0]["voucherDate"].ToString();
                // DateTime.Parse uses the current culture and throws on text it cannot read. The
                // date is reduced to its short date string before the rokad check.
                if (PawnManagementClass.checkIfRokadFinished(DateTime.Parse(voucherDate).ToShortDateString()) == false)
                {
                    // The redemption row is removed first and the pledge is then set back to
                    // unredeemed. Both happen only when that day's rokad is still open.
                    PawnManagement.Classes.PawnManagementClasses.RedemptionClass.deleteFromRedemptionTable(RedemptionBillNumber, ShopCode);
                    PawnManagement.Classes.PawnManagementClasses.PledgeClass.UndoRedemptionInPledgeTable(PledgeBillNumber, ShopCode);
                // The voucher row is removed only when the rokad auto-entry setting is on, which
                // mirrors vouchers that were created automatically.
                if (PawnManagementClass.getRokadAutoEntrySettings()) PawnManagement.Classes.PawnManagementClasses.VoucherClass.deleteFromVoucherTable(RedemptionBillNumber, ShopCode);
                    // The photo path adds no separator after startUpPath. For "R15" and "S1" the
                    // file is "Photos\released by\R15 S1.png" under that path.
                    if (File.Exists(startUpPath + "Photos\\released by\\" + RedemptionBillNumber + " " + ShopCode + ".png"))
                    {
                        File.Delete(startUpPath + "Photos\\released by\\" + RedemptionBillNumber + " " + ShopCode + ".png");
                    }
                    // A history entry records the reversal with the acting user and local time
                    // before "Done" is returned.
                    PawnManagementClass.InsertIntoHistory("REDEMPTION DELETE", "Redemption Bill Number" + RedemptionBillNumber + "against pledgeBillNumber " + PledgeBillNumber + "deleted", "", "", username, DateTime.Now.ToString());
                    return "Done";
                }
                else
                {
                    // When the rokad is closed nothing is changed and execution falls through to
                    // the final empty-string return.
                    MessageBox.Show("Rokad finished for this date...Cannot undo");
                }
            }
            else
            {
                // With no voucher, the rokad check, photo removal and history entry are skipped.
                // The caller sees "Done" only if deleteFromRedemptionTable returns it.
                PawnManagement.Classes.PawnManagementClasses.PledgeClass.UndoRedemptionInPledgeTable(PledgeBillNumber, ShopCode);
                return PawnManagement.Classes.PawnManagementClasses.RedemptionClass.deleteFromRedemptionTable(RedemptionBillNumber, ShopCode);
            }
            // Reached only from the closed-rokad branch.
            return "";
        }

        /// <summary>
        /// Embeds the notice customer view in pnlMain and puts the caret in its name search box on
        /// first open.
        /// </summary>
        private void viewCustomer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormViewCustomerForNotice"]))
            {
                FormViewCustomerForNotice frm = new FormViewCustomerForNotice();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormViewCustomerForNotice"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormViewCustomerForNotice"].BringToFront();
                // Reaches the search box through nested control names. If either name is not
                // found, the lookup yields null and the Select call throws.
                frm.Controls["headerPanelSearch"].Controls["tbxCustomerName"].Select();
            }
            else
            {
                pnlMain.Controls["FormViewCustomerForNotice"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the bulk pledge delete screen in pnlMain, keeping at most one copy there.
        /// </summary>
        private void deletePledgeTillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDeletePledgeTill"]))
            {
                FormDeletePledgeTill frm = new FormDeletePledgeTill();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDeletePledgeTill"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDeletePledgeTill"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormDeletePledgeTill"].BringToFront();
            }
        }

        private void sendSmsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FormSendSms frm = new FormSendSms();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same embed-or-bring-forward pattern, keyed on the name "FormUdhrath".
        /// </summary>
        private void udhrathToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormUdhrath"]))
            {
                FormUdhrath frm = new FormUdhrath();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormUdhrath"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormUdhrath"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormUdhrath"].BringToFront();
            }
        }

        /// <summary>
        /// The dialog receives the shop code currently shown in the toolbar combo box as text.
        /// </summary>
        private void changePledgeBillNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormChangePledgeBillNumber frm = new FormChangePledgeBillNumber(tscbShopCode.Text);
            frm.ShowDialog();
        }

        private void onlineBackupToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormOnlineAutoBackUp frm = new FormOnlineAutoBackUp();
            frm.ShowDialog();
        }

        /// <summary>
        /// Embeds the jewel photo viewer in pnlMain and reuses it if it is already there.
        /// </summary>
        private void viewJewelPhotosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormJewelPhoto"]))
            {
                FormJewelPhoto frm = new FormJewelPhoto();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormJewelPhoto"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormJewelPhoto"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormJewelPhoto"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the missing-numbers screen in "PLEDGE" mode. It shares its lookup name with the
        /// "REDEEM" handler below.
        /// </summary>
        private void missingNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormMissingNumbers"]))
            {
                FormMissingNumbers frm = new FormMissingNumbers("PLEDGE");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormMissingNumbers"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormMissingNumbers"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormMissingNumbers"].BringToFront();
            }
        }

        /// <summary>
        /// Because both modes use the name "FormMissingNumbers", an already embedded copy is
        /// brought forward in whatever mode it was opened with, and the "REDEEM" argument is not
        /// applied.
        /// </summary>
        private void missingNumbersToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormMissingNumbers"]))
            {
                FormMissingNumbers frm = new FormMissingNumbers("REDEEM");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormMissingNumbers"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormMissingNumbers"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormMissingNumbers"].BringToFront();
            }
        }

        /// <summary>
        /// Prints Form D3 for the pledge behind the redemption selected in dataGridView2, using the
        /// last D3 layout that was used.
        /// </summary>
        private void printFormD3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView2 != null && dataGridView2.Rows.Count > 0 && dataGridView2.CurrentCell != null)
            {
                int row = dataGridView2.CurrentCell.RowIndex;
                if (dataGridView2.Rows.Count > 1)
                {
                    if (!row.Equals(dataGridView2.Rows.Count - 1))
                    {
                        string pledgeBillNumber = "", shopCode = "";
                        // The pledge number comes from the redemption row's PledgeBillNumber
                        // column, not from its own BillNumber.
                        pledgeBillNumber = dataGridView2.Rows[row].Cells["PledgeBillNumber"].Value.ToString();
                        shopCode = dataGridView2.Rows[row].Cells["ShopCode"].Value.ToString();
                        var dialogResult = MessageBox.Show("Print Form D3 For Pledge Bill Number " + pledgeBillNumber + " ?", "Print Form D3 For Pledge Bill Number " + pledgeBillNumber + " ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (dialogResult == DialogResult.Yes)
                        {
                            try
                            {
                                // The returned string is either a format name or one of three
                                // markers: empty (none used yet), "ERROR", or
                                // "FILE_LASTUSED_NOT_FOUND". Each marker gets its own message
                                // pointing to the Dforms print screen.
                                string LastUsedformat = PawnManagement.Classes.PawnManagementClasses.DformsClass.return_string_get_Last_Used_FormD3_report();
                                if (LastUsedformat != "")
                                {
                                    if (LastUsedformat != "ERROR")
                                    {
                                        if (LastUsedformat != "FILE_LASTUSED_NOT_FOUND")
                                        {
                                            // Prints one copy of page 1 right away, with no second
                                            // prompt after the one above.
                                            ReportDocument cryRpt = FormD3.getFormD3(shopCode, pledgeBillNumber, LastUsedformat);
                                            cryRpt.PrintToPrinter(1, false, 1, 1);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Last Used.txt not found.. kindly use Prints-> Dforms");
                                        }

                                    }
                                    else
                                    {
                                        MessageBox.Show("Error while trying to fetch Last used FormD3 format.. kindly use Prints-> Dforms");
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("No previously used formats. kindly use Prints-> Dforms");
                                }
                            }
                            catch (Exception Ex)
                            {
                                // Exceptions here are shown in a non-modal exception window
                                // instead of being written to the exception log.
                                PawnManagement.Forms.FormDisplayException frmEx = new PawnManagement.Forms.FormDisplayException(Ex);
                                frmEx.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Embeds the multiple release and rebill screen, passing this main form to its
        /// constructor, and focuses its shop code combo on first open.
        /// </summary>
        private void multipleReleaseAndReBillToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormMultipleReleaseNew"]))
            {
                PawnManagement.Forms.FormMultipleReleaseNew frm = new PawnManagement.Forms.FormMultipleReleaseNew(this);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormMultipleReleaseNew"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormMultipleReleaseNew"].BringToFront();
                // The path is the embedded form's own "pnlMain" child and then "cbShopCodes". A
                // missing name makes the lookup null and the call throw.
                frm.Controls["pnlMain"].Controls["cbShopCodes"].Select();
            }
            else
            {
                pnlMain.Controls["FormMultipleReleaseNew"].BringToFront();
            }
        }

        /// <summary>
        /// F3 embeds the pledge reports screen with the "today" argument. An existing copy is only
        /// brought forward, so the argument is applied on first open only.
        /// </summary>
        private void btnF3_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeReports"]))
            {
                FormPledgeReports frm = new FormPledgeReports("today");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeReports"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPledgeReports"].BringToFront();
            }
        }
        /// <summary>
        /// F4 embeds the redemption reports screen, created with an empty argument on first open.
        /// </summary>
        private void btnF4_Click(object sender, EventArgs e)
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
        /// F6 embeds the complete summary screen for the current billing date.
        /// </summary>
        private void btnF6_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormCompleteSummaryNew"]))
            {
                // In a custom format "/" is replaced by the current culture's date separator.
                // Two-digit day and month and a four-digit year follow, so a culture using "."
                // gives dots instead.
                PawnManagement.Forms.FormCompleteSummaryNew frm = new PawnManagement.Forms.FormCompleteSummaryNew(dateBillingDate.ToString("dd/MM/yyyy"));
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCompleteSummaryNew"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCompleteSummaryNew"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormCompleteSummaryNew"].BringToFront();
            }
        }
        
    /// <summary>
    /// F7 embeds the part payment screen in "New" mode and focuses its shop code combo on first
    /// open.
    /// </summary>
    private void btnF7_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPartPayment"]))
            {
                FormPartPayment frm = new FormPartPayment("New");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();

                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPartPayment"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPartPayment"].BringToFront();
                // The combo is reached through the embedded form's "hpPartPayment" child.
                frm.Controls["hpPartPayment"].Controls["cbShopCodes"].Select();
            }
            else
            {
                pnlMain.Controls["FormPartPayment"].BringToFront();
            }
        }

        /// <summary>
        /// Runs the bundled database engine installer after confirmation and blocks until it exits.
        /// </summary>
        private void reInstallAccessDatabaseEngineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Install Access Database Engine ?", "install?", MessageBoxButtons.YesNo))
            {
                Process Prc = new Process();
                try
                {
                    // The relative path is resolved against the process working directory, not
                    // explicitly against Application.StartupPath.
                    Prc.StartInfo.FileName = @"Essentials\AccessDataBaseEngine2007.exe";

                    Prc.Start();
                    // Events are enabled and the handler attached after Start. Start errors such
                    // as a missing file are caught below and shown in a message box.
                    Prc.EnableRaisingEvents = true;
                    Prc.Exited += new EventHandler(Prc_Exited);
                    // WaitForExit blocks the UI thread, so the main window stops responding until
                    // the installer closes.
                    Prc.WaitForExit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Raised when the installer process exits. It shows the success text without reading the
        /// process exit code.
        /// </summary>
        void Prc_Exited(object sender, EventArgs e)
        {
            MessageBox.Show("Access Database successfully installed");
        }


        /// <summary>
        /// Same flow as the database engine install, but for the bundled Crystal Reports runtime
        /// package.
        /// </summary>
        private void reInstallCrsytalReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Install Crystal Reports ?", "Install Crystal Report ?", MessageBoxButtons.YesNo))
            {
                Process Prc = new Process();
                try
                {
                    Prc.StartInfo.FileName = @"Essentials\CRRuntime_32bit_13_0_14.msi";
                    Prc.Start();
                    Prc.EnableRaisingEvents = true;
                    Prc.Exited += new EventHandler(Prc_Exited_CrystalReports);
                    Prc.WaitForExit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Shows its message on any exit of the runtime installer process.
        /// </summary>
        void Prc_Exited_CrystalReports(object sender, EventArgs e)
        {
            MessageBox.Show("Crystal Reports successfully installed");
        }
        private void compactAndRepairDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CompactDatabase.CompactDatabaseNow();
        }

        /// <summary>
        /// Opens the Essentials folder under the application's start-up directory. Passing a
        /// directory to Process.Start opens it in the shell.
        /// </summary>
        private void openEssentialsFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(Application.StartupPath + "\\Essentials"))
                Process.Start(Application.StartupPath + "\\Essentials");
            else
            {
                MessageBox.Show("Essentials folder not available");
            }
        }

        private void test2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void oldToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the customer ID generation dialog modally, with a new instance on each click.
        /// </summary>
        private void customerIdGenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCustomerIdGenerate frm = new FormCustomerIdGenerate();
            frm.ShowDialog();
        }

        private void combinepledgeArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the messaging dialog modally.
        /// </summary>
        private void wATSAPPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormWatsapp frm = new FormWatsapp();
            frm.ShowDialog();
        }

        private void interestCalculationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the payment mode master as an independent non-modal window. It is not embedded and
        /// has no MDI parent, so repeated clicks open more copies.
        /// </summary>
        private void paymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.Forms.FormPaymentModeMaster frm = new PawnManagement.Forms.FormPaymentModeMaster();
            frm.Show();
        }

        /// <summary>
        /// Opens FormSales from the LicenceActivator namespace as a non-modal window, with a new
        /// copy on each click.
        /// </summary>
        private void salesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicenceActivator.Forms.FormSales frm = new LicenceActivator.Forms.FormSales();
            frm.Show();
        }

        /// <summary>
        /// Opens the date/month swap form from the Testing namespace as a modal dialog.
        /// </summary>
        private void dateChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.Testing.FormDateMonthSwap frm = new PawnManagement.Testing.FormDateMonthSwap();
            frm.ShowDialog();
        }
    }
}
