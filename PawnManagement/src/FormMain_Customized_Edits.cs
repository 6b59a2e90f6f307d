/*
 * Runs the main window's menu and toolbar actions and sets up its two grids and its
 * permission-based menu. Most handlers follow one pattern: look up a form by name in pnlMain, and
 * either create it as a non-top-level child sized to the panel and bring it to the front, or just
 * bring forward the instance already there. The other actions open modal dialogs, or in one case a
 * modeless window. getMenuItemsAndHideThem calls getMenuItems before it compares the menu against
 * menuitemsSelected, and it sets the class fields boolDeletePledge and boolUndoRedemption. The
 * rokad handlers read the saved rokad date through PawnManagementClass. The handlers that change
 * that date or the opening balance first drop the embedded rokad form, so the next rokad click
 * builds a fresh one.
 */
using PawnManagement.Forms;
using PawnManagement.Testing;
using System;

using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Applies the shared grid formatting to both grids and then sets their selection colours;
        /// the colours are set after the shared call, so they override anything it sets for the
        /// same properties.
        /// </summary>
        private void formatDataGridView()
        {
            PawnManagementClass.formatDataGridViewControl(ref dataGridView1);
            dataGridView1.DefaultCellStyle.SelectionBackColor = Color.GreenYellow;
            dataGridView1.DefaultCellStyle.SelectionForeColor = Color.Navy;

            PawnManagementClass.formatDataGridViewControl(ref dataGridView2);
            dataGridView2.DefaultCellStyle.SelectionBackColor = Color.GreenYellow;
            dataGridView2.DefaultCellStyle.SelectionForeColor = Color.Navy;

            // Setting the header selection colours to the header's normal colours makes a selected
            // header cell look the same as an unselected one.
            dataGridView1.ColumnHeadersDefaultCellStyle.SelectionBackColor = dataGridView1.ColumnHeadersDefaultCellStyle.BackColor;
            dataGridView1.ColumnHeadersDefaultCellStyle.SelectionForeColor = dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor;

            // Grid 2's selected headers take grid 1's normal header colours, so both grids'
            // headers share grid 1's look when selected.
            dataGridView2.ColumnHeadersDefaultCellStyle.SelectionBackColor = dataGridView1.ColumnHeadersDefaultCellStyle.BackColor;
            dataGridView2.ColumnHeadersDefaultCellStyle.SelectionForeColor = dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor;

        }


        /// <summary>
        /// Hides menu entries the user may not use and sets the two permission flags. This happens
        /// only when strMenuSetting is exactly "ON" (the == comparison is case-sensitive); any
        /// other value, including null, leaves every menu item and both flags as they were.
        /// </summary>
        private void getMenuItemsAndHideThem()
        {
            try
            {
                if(strMenuSetting == "ON")
                {
                    // getMenuItems runs first because the loop and the flag checks below read
                    // menuitemsSelected.
                    getMenuItems();

                    // Only the top-level items and their direct drop-down children are visited;
                    // items nested a level deeper are neither recorded nor hidden. Each foreach
                    // casts its entries to ToolStripMenuItem, so any other item type in these
                    // collections throws InvalidCastException, which goes to the catch below.
                    foreach (ToolStripMenuItem item in menuStrip1.Items)
                    {
                        if (item.HasDropDownItems)
                        {
                            foreach (ToolStripMenuItem item1 in item.DropDownItems)
                            {
                                // Every visited drop-down text is added to menuitems, whatever the
                                // user's rights.
                                menuitems.Add(item1.Text.ToString());
                                // Member "1" is never filtered and sees every item; hiding applies
                                // only to other members.
                                if (memberid != "1")
                                {
                                    // The match is on the item's displayed Text, so renaming a
                                    // menu item in the designer also changes which stored entry it
                                    // needs in order to stay visible.
                                    if (!menuitemsSelected.Contains(item1.Text.ToString()))
                                    {
                                        // The item is both hidden and disabled, so it neither
                                        // shows nor accepts clicks.
                                        item1.Visible = false;
                                        item1.Enabled = false;
                                    }
                                }                                
                            }
                        }
                    }

                    // This check is case-insensitive, so any casing of "Delete Pledge" in the
                    // stored list sets the flag. The flags come from the stored list alone, for
                    // every member including member "1".
                    if (menuitemsSelected.Contains("Delete Pledge", StringComparer.OrdinalIgnoreCase))
                    {
                        boolDeletePledge = true;
                    }
                    else
                    {
                        boolDeletePledge = false;
                    }

                    // The same case-insensitive test applies to "Undo Redemption"; when the entry
                    // is absent, the flag is cleared rather than left as it was.
                    if (menuitemsSelected.Contains("Undo Redemption", StringComparer.OrdinalIgnoreCase))
                    {
                        boolUndoRedemption = true;
                    }
                    else
                    {
                        boolUndoRedemption = false;
                    }

                }               

            }
            catch(Exception ex)
            {
                // Any failure, such as a cast failure in the loops, is shown in the exception
                // dialog. The rest of the filtering is then skipped, so items after the failing
                // one stay visible and the flags may keep their earlier values.
                Forms.FormDisplayException formDisplayException = new Forms.FormDisplayException(ex);
                formDisplayException.ShowDialog();

            }
            
            
        }

        /// <summary>
        /// Closing the main window ends the whole application through Application.Exit, which also
        /// closes every other open form.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The Yes button is the default, so pressing Enter confirms the exit.
            if(DialogResult.Yes == MessageBox.Show("Exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // GetKeyState is non-zero when the key's toggled bit or its pressed bit is set. In
                // that case one simulated press of Caps Lock toggles it before the application
                // closes.
                if (GetKeyState(0x14) != 0)//caps lock
                {
                    PressKeyboardButton(System.Windows.Forms.Keys.CapsLock);
                }
                System.Windows.Forms.Application.Exit();
            }

        }


        /// <summary>
        /// Embeds a single reminder form in pnlMain; later clicks only bring the existing one
        /// forward.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Controls["FormReminder"] finds a child by its Name and returns null when none
            // matches. Contains(null) is false, so the first click creates the form and later
            // clicks take the else branch. The key must equal the embedded form's Name, or a new
            // copy is added on every click.
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormReminder"])))
            {
                FormReminder frmReminder = new FormReminder();

                // A Form needs TopLevel set to false before it can be added to another control's
                // Controls collection; otherwise Add throws.
                frmReminder.TopLevel = false;
                frmReminder.AutoScroll = true;
                // The panel size is copied once, so the embedded form does not follow later
                // resizes of pnlMain. AutoScroll lets its content scroll when it is larger than
                // that size.
                frmReminder.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmReminder);
                frmReminder.Show();
                pnlMain.Select();
                // Moving the form to the last child index puts it at the back of the panel's
                // z-order. BringToFront then lifts it above every other embedded form, so the
                // newest form is the one shown.
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormReminder"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormReminder"].BringToFront();

            }
            else
            {
               
                // The existing instance keeps its current state and data; it is not rebuilt or
                // refreshed.
                pnlMain.Controls["FormReminder"].BringToFront();
            }
        }

        /// <summary>
        /// Uses the same embed-once steps as the reminder form for the dashboard, which is built
        /// with the argument "Reminder".
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormDashBoard"])))
            {
                FormDashBoard frmDashboard = new FormDashBoard("Reminder");//for dashboard there is no need of shopcode
                frmDashboard.TopLevel = false;
                frmDashboard.AutoScroll = true;
                frmDashboard.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmDashboard);
                frmDashboard.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDashBoard"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDashBoard"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormDashBoard"].BringToFront();
            }

        }

        /// <summary>
        /// Opens the backup dialog modally; a new instance is built on each click, and the main
        /// window waits until it closes.
        /// </summary>
        private void autoBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAutoBackUp frm = new FormAutoBackUp();
            frm.ShowDialog();
        }

        /// <summary>
        /// Embeds the auction redemption form once for the current shop.
        /// </summary>
        private void auctionRedemptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormAuctionRedemption"])))
            {

                // strShopCode is read only when the form is first created; while that instance
                // stays in the panel, later clicks only raise it with the shop code it started
                // with.
                FormAuctionRedemption frm = new FormAuctionRedemption(strShopCode);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormAuctionRedemption"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormAuctionRedemption"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormAuctionRedemption"].BringToFront();
            }
        }

        /// <summary>
        /// Turns the menu text black when the pointer enters; leaving the menu does not turn it
        /// back.
        /// </summary>
        private void menuStrip1_MouseEnter(object sender, EventArgs e)
        {
            menuStrip1.ForeColor = Color.Black;
        }

        /// <summary>
        /// Clicking this item does nothing.
        /// </summary>
        private void numberOfBillsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Embeds the customers-not-coming form once, using the same lookup, create and raise steps
        /// as the reminder form.
        /// </summary>
        private void customersNotComingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerNotComing"])))
            {

                FormCustomerNotComing frmCustomerNotComing = new FormCustomerNotComing();
                frmCustomerNotComing.TopLevel = false;
                frmCustomerNotComing.AutoScroll = true;
                frmCustomerNotComing.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmCustomerNotComing);
                frmCustomerNotComing.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomerNotComing"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomerNotComing"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormCustomerNotComing"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the customer street report once; later clicks raise the existing instance.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerStreetReport"])))
            {

                FormCustomerStreetReport frm = new FormCustomerStreetReport();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomerStreetReport"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomerStreetReport"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormCustomerStreetReport"].BringToFront();
            }
        }

        /// <summary>
        /// The lookup key keeps the class name exactly as spelled, because it has to match the
        /// embedded form's Name.
        /// </summary>
        private void regularCustomersWhoAreNotComingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerRegualrNotComing"])))
            {

                FormCustomerRegualrNotComing frm = new FormCustomerRegualrNotComing();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomerRegualrNotComing"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomerRegualrNotComing"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormCustomerRegualrNotComing"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the ledger details form once in pnlMain.
        /// </summary>
        private void ledgerDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormLedgerDetails"])))
            {

                FormLedgerDetails frm = new FormLedgerDetails();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormLedgerDetails"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormLedgerDetails"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormLedgerDetails"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the voucher entry form once, built with "ADDVOUCHER" and an empty second
        /// argument.
        /// </summary>
        private void voucherEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormVoucher"])))
            {

                FormVoucher frm = new FormVoucher("ADDVOUCHER","");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormVoucher"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormVoucher"].BringToFront();
                // Puts the focus on cbJammaOrNovae inside pnlJammaOrNovae. This happens only on
                // first creation, so raising an existing voucher form leaves its focus where it
                // was. If either name is missing, the indexer returns null and this line throws
                // NullReferenceException.
                frm.Controls["pnlJammaOrNovae"].Controls["cbJammaOrNovae"].Select();

            }
            else
            {

                pnlMain.Controls["FormVoucher"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the voucher master form once in pnlMain.
        /// </summary>
        private void voucherMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormVoucherMaster"])))
            {

                FormVoucherMaster frm = new FormVoucherMaster();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormVoucherMaster"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormVoucherMaster"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormVoucherMaster"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the rokad date selection form once in pnlMain.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormRokadDateSelect"])))
            {

                FormRokadDateSelect frm = new FormRokadDateSelect();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRokadDateSelect"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRokadDateSelect"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormRokadDateSelect"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the cash book for the saved rokad date, or for today when no date is saved.
        /// </summary>
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            string strRokadDate = PawnManagementClass.getRokadDate();

            // Only the empty string counts as no saved date. A null or unreadable value reaches
            // DateTime.Parse, which then throws, and this handler has no catch.
            if (strRokadDate == "")
            {
                strRokadDate = DateTime.Now.ToString();
            }

            // The stored date is re-parsed with the current culture, the culture both it and
            // today's text are written in, and rewritten as dd/MM/yyyy.
            strRokadDate = DateTime.Parse(strRokadDate).ToString("dd/MM/yyyy");
            // In the format string, "/" stands for the current culture's date separator, so the
            // text passed on uses that separator. The date is fixed when the cash book is first
            // created; a later click only raises that instance, even if the saved date has changed
            // since.
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormCashBook"])))
            {

                FormCashBook frm = new FormCashBook(strRokadDate);
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCashBook"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCashBook"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormCashBook"].BringToFront();
            }
        }

        /// <summary>
        /// Uses the same saved-date-or-today fallback as the cash book, but passes a DateTime
        /// together with "currentDay" to FormRokad.
        /// </summary>
        private void rokadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime dtpRoakdDate;
            string strRokadDate = "";
            // When a date is saved, getRokadDate is called twice: once for the test and once for
            // the value.
            if (PawnManagementClass.getRokadDate() != "")
                strRokadDate = PawnManagementClass.getRokadDate();
            else
                strRokadDate = DateTime.Now.ToString();

            // strRokadDate is already a string, so ToString returns it unchanged; DateTime.Parse
            // reads it with the current culture.
            dtpRoakdDate = DateTime.Parse(strRokadDate.ToString());

            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormRokad"])))
            {

                FormRokad frm = new FormRokad(dtpRoakdDate, "currentDay");
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRokad"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRokad"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormRokad"].BringToFront();
            }
        }

        /// <summary>
        /// Removes the embedded rokad form before the change-date dialog opens. The next rokad
        /// click then finds no instance and builds a new one from the date saved at that time.
        /// Removing it from the panel does not dispose it.
        /// </summary>
        private void changeRokadDateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // When no rokad form is embedded, there is nothing to drop.
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormRokad"])))
            {

            }
            else
            {
                pnlMain.Controls.Remove(pnlMain.Controls["FormRokad"]);
            }

            // The dialog is modal, so it closes before this handler returns.
            FormChangeRokadDate frm = new FormChangeRokadDate();
            frm.ShowDialog();

        }

        /// <summary>
        /// Opens the rokad auto-delete dialog modally, as a new instance on each click.
        /// </summary>
        private void autoDeleteRokadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRokadAutoDelete frmRokadAutoDelete = new FormRokadAutoDelete();
            frmRokadAutoDelete.ShowDialog();
        }

        /// <summary>
        /// Embeds the rokad reports form once in pnlMain.
        /// </summary>
        private void rokadReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormRokadReports"])))
            {

                FormRokadReports frm = new FormRokadReports();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRokadReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRokadReports"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormRokadReports"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the sent-messages view once in pnlMain.
        /// </summary>
        private void viewSentMessagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormViewSentMessages"])))
            {

                FormViewSentMessages frmViewSentMessages = new FormViewSentMessages();
                frmViewSentMessages.TopLevel = false;
                frmViewSentMessages.AutoScroll = true;
                frmViewSentMessages.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmViewSentMessages);
                frmViewSentMessages.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormViewSentMessages"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormViewSentMessages"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormViewSentMessages"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the customer interest summary once in pnlMain.
        /// </summary>
        private void customersInterestSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerInterestSummary"])))
            {

                FormCustomerInterestSummary frmCustomerInterestSummary = new FormCustomerInterestSummary();
                frmCustomerInterestSummary.TopLevel = false;
                frmCustomerInterestSummary.AutoScroll = true;
                frmCustomerInterestSummary.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmCustomerInterestSummary);
                frmCustomerInterestSummary.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomerInterestSummary"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomerInterestSummary"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormCustomerInterestSummary"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the auction reports form once in pnlMain.
        /// </summary>
        private void auctionReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormAuctionReports"])))
            {

                FormAuctionReports frmAuctionReports = new FormAuctionReports();
                frmAuctionReports.TopLevel = false;
                frmAuctionReports.AutoScroll = true;
                frmAuctionReports.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmAuctionReports);
                frmAuctionReports.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormAuctionReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormAuctionReports"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormAuctionReports"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the rokad print form once in pnlMain.
        /// </summary>
        private void printRokadToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPrintRokad"])))
            {

                FormPrintRokad frmPrintRokad = new FormPrintRokad();
                frmPrintRokad.TopLevel = false;
                frmPrintRokad.AutoScroll = true;
                frmPrintRokad.Size = pnlMain.Size;
                pnlMain.Controls.Add(frmPrintRokad);
                frmPrintRokad.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPrintRokad"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPrintRokad"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormPrintRokad"].BringToFront();
            }
        }

        /// <summary>
        /// Clicking this item does nothing.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Three handlers share the "FormPledgeReports" key: this one, the "today" one and the
        /// expiring-today one. Whichever opens first stays in the panel. Clicks on the other two
        /// only raise it, so their constructor argument does not take effect while that instance is
        /// embedded.
        /// </summary>
        private void pledgeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeReports"])))
            {

                FormPledgeReports frm = new FormPledgeReports();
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
        /// Passes "today" only when no pledge report form is embedded yet; otherwise it raises
        /// whichever pledge report is already there.
        /// </summary>
        private void pledgeReportTodayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeReports"])))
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
        /// Embeds the consolidated rokad reports form once in pnlMain.
        /// </summary>
        private void rokadReportsConsolidatedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormRokadReportsConsolidated"])))
            {

                FormRokadReportsConsolidated frm = new FormRokadReportsConsolidated();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRokadReportsConsolidated"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRokadReportsConsolidated"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormRokadReportsConsolidated"].BringToFront();
            }
        }

        /// <summary>
        /// On each tick, writes the current date and time in the current culture's general format
        /// to the status strip; how often this happens depends on the timer's interval setting.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {

            tsslblCurrentDate.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Opens the inactivity monitor dialog modally.
        /// </summary>
        private void inactivityMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInactivityMonitor frmInactivity = new FormInactivityMonitor();
            frmInactivity.ShowDialog();
        }

        /// <summary>
        /// Copies a picked image into the login photo folder and reloads the picture.
        /// </summary>
        private void changeBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "All Images|*.BMP;*.DIB;*.RLE;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.TIF;*.TIFF;*.PNG";
                ofd.Title = "Select the picture";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (ofd.CheckFileExists)
                    {
                        // The target keeps the picked name and adds ".png", so "view.jpg" becomes
                        // "view.jpg.png" under Photos\Login. File.Copy copies the bytes unchanged,
                        // so the image is not converted. startUpPath is joined without a
                        // separator, so it must already end with one.
                        string fileName = startUpPath + "Photos\\Login\\" + ofd.SafeFileName + ".png";
                        // The path is handed to insertPictureBoxPath before the copy. The copy
                        // then overwrites any existing file with the same name.
                        insertPictureBoxPath(fileName);
                        File.Copy(ofd.FileName, fileName, true);
                        string strCustomerId = string.Empty;
                        // getPicture runs last, after the file is in place.
                        getPicture();
                    }
                    else
                    {
                        MessageBox.Show("file does not exist");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, for example a missing Photos\Login folder, which makes File.Copy throw
                // DirectoryNotFoundException, are logged with the message, stack trace, user name
                // and time. The user is not shown any message.
                PawnManagementClass.InsertIntoException("form login.changeImaggeToolStripMenuItem_Click", ex.Message + ex.StackTrace, username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Embeds the duplicate-customer removal form once in pnlMain.
        /// </summary>
        private void removeDuplicateCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormDeleteDuplicateCustomer"])))
            {

                FormDeleteDuplicateCustomer frm = new FormDeleteDuplicateCustomer();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDeleteDuplicateCustomer"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDeleteDuplicateCustomer"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormDeleteDuplicateCustomer"].BringToFront();
            }
        }

        /// <summary>
        /// Opens a separate, modal reminder dialog on each click. It is independent of the reminder
        /// form embedded by toolStripMenuItem1_Click, so both can be open at once.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FormReminder frmReminder = new FormReminder();
            frmReminder.ShowDialog();
        }

        /// <summary>
        /// Simulates one press and release with two keybd_event calls. Flag 1 marks the key as
        /// extended, and adding flag 2 makes the second call the key-up. The Keys value is cast to
        /// byte, so only its low byte is sent and any modifier bits are dropped.
        /// </summary>
        private void PressKeyboardButton(System.Windows.Forms.Keys keyCode)
        {
            keybd_event((byte)keyCode, 0x45, 1 | 0, 0);
            keybd_event((byte)keyCode, 0x45, 1 | 2, 0);
        }

        /// <summary>
        /// Opens the change-interest dialog modally.
        /// </summary>
        private void changeInterestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormChangeInterest frm = new FormChangeInterest();
            frm.ShowDialog();
        }

        /// <summary>
        /// Embeds the pledge interest report once in pnlMain.
        /// </summary>
        private void pledgeInterestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeInterest"])))
            {

                FormPledgeInterest frm = new FormPledgeInterest();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeInterest"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeInterest"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormPledgeInterest"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds FormLedger once under its own key.
        /// </summary>
        private void printLedgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormLedger"])))
            {

                FormLedger frm = new FormLedger();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormLedger"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormLedger"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormLedger"].BringToFront();
            }
        }

        /// <summary>
        /// This item embeds FormLedgerBook once, under that form's key.
        /// </summary>
        private void pledgeBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormLedgerBook"])))
            {

                FormLedgerBook frm = new FormLedgerBook();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormLedgerBook"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormLedgerBook"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormLedgerBook"].BringToFront();
            }
        }

        /// <summary>
        /// Embeds the pending interest reports once in pnlMain.
        /// </summary>
        private void pendingInterestReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPendingInterestReports"])))
            {

                FormPendingInterestReports frm = new FormPendingInterestReports();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPendingInterestReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPendingInterestReports"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormPendingInterestReports"].BringToFront();
            }
        }

        /// <summary>
        /// Clicking this item does nothing.
        /// </summary>
        private void partPaymentReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Embeds the part payment form once, built with "New".
        /// </summary>
        private void partPaymentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPartPayment"])))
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
                // Puts the focus on cbShopCodes inside hpPartPayment, only when the form is first
                // created. If either name is missing, the lookup returns null and this line throws
                // NullReferenceException.
                frm.Controls["hpPartPayment"].Controls["cbShopCodes"].Select();

            }
            else
            {

                pnlMain.Controls["FormPartPayment"].BringToFront();
            }
        }

        /// <summary>
        /// Clicking this item does nothing.
        /// </summary>
        private void partPaymentOldEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The calculator is shown modeless and not embedded, so the main window stays usable and
        /// each click opens another calculator window.
        /// </summary>
        private void denominationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMoneyCalculator moneyCalculator = new FormMoneyCalculator();
            moneyCalculator.Show();
        }

        /// <summary>
        /// Embeds the duplicate address replacement form once in pnlMain.
        /// </summary>
        private void removeDuplicateAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormReplaceDuplicateAddress"])))
            {

                FormReplaceDuplicateAddress frm = new FormReplaceDuplicateAddress();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormReplaceDuplicateAddress"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormReplaceDuplicateAddress"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormReplaceDuplicateAddress"].BringToFront();
            }
        }

        /// <summary>
        /// The net-weight and pure-weight loss reports are different forms with different keys, so
        /// both can be embedded at the same time.
        /// </summary>
        private void basedOnNetWeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeInLoss"])))
            {

                FormPledgeInLoss frm = new FormPledgeInLoss();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeInLoss"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeInLoss"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormPledgeInLoss"].BringToFront();
            }
        }

        /// <summary>
        /// The key keeps the class name exactly as spelled, so it matches the embedded form's Name.
        /// </summary>
        private void basedOnPureWeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeInLossBasedOnPureWeighttt"])))
            {

                FormPledgeInLossBasedOnPureWeighttt frm = new FormPledgeInLossBasedOnPureWeighttt();
                frm.TopLevel = false;
                frm.AutoScroll = true;
                frm.Size = pnlMain.Size;
                pnlMain.Controls.Add(frm);
                frm.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeInLossBasedOnPureWeighttt"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeInLossBasedOnPureWeighttt"].BringToFront();

            }
            else
            {

                pnlMain.Controls["FormPledgeInLossBasedOnPureWeighttt"].BringToFront();
            }
        }

        /// <summary>
        /// Like the rokad date change, this drops any embedded rokad form before the modal dialog
        /// opens, so the next rokad click builds a new one.
        /// </summary>
        private void changeOpeningBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormRokad"])))
            {
                
            }
            else
            {
                pnlMain.Controls.Remove(pnlMain.Controls["FormRokad"]);
            }

            FormChangeOpeningBalancee frm = new FormChangeOpeningBalancee();
            frm.ShowDialog();


        }

        /// <summary>
        /// Opens the articles settings dialog modally, as a new instance on each click.
        /// </summary>
        private void articlesSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormArticlesSetting frm = new FormArticlesSetting();
            frm.ShowDialog(); 
        }

        /// <summary>
        /// Passes "PLEDGEEXPIRINGTODAY" only when no pledge report form is embedded yet; otherwise
        /// it raises the pledge report already in the panel.
        /// </summary>
        private void pledgeExpiringTodayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeReports"])))
            {

                FormPledgeReports frm = new FormPledgeReports("PLEDGEEXPIRINGTODAY");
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
    }
}
