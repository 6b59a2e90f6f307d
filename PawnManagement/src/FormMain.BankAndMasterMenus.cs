using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Drawing.Charts;

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        private void dayReportOption2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The lookup goes by the child's Name property. If no control has that name, the
            // indexer returns null and Contains(null) is false, so a new form is built. The check
            // only works while each child form keeps its class name as its Name.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDayReportNew2"]))
            {
                // In a custom DateTime format, '/' is the current culture's date separator. For
                // day 5 of month 3 the text is "05/03/" followed by the four-digit year, with the
                // separator following the culture.
                PawnManagement.Forms.FormDayReportNew2 childForm = new PawnManagement.Forms.FormDayReportNew2(dateBillingDate.ToString("dd/MM/yyyy"));
                // A Form must be made non-top-level before it can be added to another control's
                // Controls collection, or Add throws.
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                // This fills the panel with the panel's size at the moment of opening. Later
                // resizes of pnlMain are not copied here.
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                // This looks the form up again by name, not through childForm, so the Name must
                // match the key used in the Contains check.
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormDayReportNew2"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormDayReportNew2"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                // Only one FormDayReportNew2 exists in the panel. Reopening it brings the existing
                // one to the front, and that form keeps the billing date it was created with.
                this.pnlMain.Controls["FormDayReportNew2"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void dayReportToolStripMenuItem1_Click(object sender, EventArgs e) //Report Form day Report new
        {
            // The F8 button uses this same key, so the menu item and F8 share one docked instance.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDayReportNew"]))
            {
                PawnManagement.Forms.FormDayReportNew childForm = new PawnManagement.Forms.FormDayReportNew(dateBillingDate.ToString("dd/MM/yyyy"));
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormDayReportNew"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormDayReportNew"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormDayReportNew"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void manageRemindersToolStripMenuItem_Click(object sender, EventArgs e) //Reports ,manage reminder report
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerReminder"]))
            {
                FormCustomerReminder childForm = new FormCustomerReminder();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormCustomerReminder"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormCustomerReminder"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormCustomerReminder"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void manageRemarksToolStripMenuItem_Click(object sender, EventArgs e) //Reports , Manage Remarks
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRemarks"]))
            {
                PawnManagement.Forms.FormRemarks childForm = new PawnManagement.Forms.FormRemarks();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormRemarks"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormRemarks"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormRemarks"].BringToFront(); //to bring control to front which is already  present
            }
        }
        /// <summary>
        /// A separate top-level window opened with Show. Each click creates another instance and
        /// nothing limits the count.
        /// </summary>
        private void tempToolStripMenuItem_Click(object sender, EventArgs e) // Temp form
        {
            PawnManagement.Testing.Form8SMS testForm = new PawnManagement.Testing.Form8SMS();
            testForm.Show();
        }
        private void userAccessSettingsToolStripMenuItem_Click(object sender, EventArgs e) // User Access Settings
        {
            // The comparison is exact and case-sensitive. Any other memberType does nothing and
            // shows no message.
            if (memberType == "admin")
            {
                // menuitems is passed into the dialog. ShowDialog blocks the main window until the
                // dialog closes.
                FormMenusettin childForm = new FormMenusettin(this.menuitems);
                childForm.ShowDialog();
            }
        }

        private void partPaymentToolStripMenuItem1_Click_1(object sender, EventArgs e) //Part Payment , part payment new
        {
            // The "New" and "Old" part payment menus share the key FormPartPayment. If one mode is
            // already open, the other menu only brings that form forward and does not switch its
            // mode.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPartPayment"]))
            {
                FormPartPayment childForm = new FormPartPayment("New");
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormPartPayment"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormPartPayment"].BringToFront(); //to bring control to front which is already  present
                // Focus goes to the shop code combo by walking names: hpPartPayment, then
                // cbShopCodes. Renaming either control makes this lookup return null and throws.
                childForm.Controls["hpPartPayment"].Controls["cbShopCodes"].Select();
            }
            else
            {
                this.pnlMain.Controls["FormPartPayment"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void partPaymentOldEntryToolStripMenuItem_Click_1(object sender, EventArgs e) // Part payment Old entry
        {
            // This shares its key with the "New" menu, so an open "New" form is reused as it
            // stands.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPartPayment"]))
            {
                FormPartPayment childForm = new FormPartPayment("Old");
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormPartPayment"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormPartPayment"].BringToFront(); //to bring control to front which is already  present
                childForm.Controls["hpPartPayment"].Controls["cbShopCodes"].Select();
            }
            else
            {
                this.pnlMain.Controls["FormPartPayment"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void partPaymentReportsToolStripMenuItem_Click_1(object sender, EventArgs e)//Part payment Part payment reports
        {

        }
        //Menu item to show Bank master
        private void bankAccountsMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PawnManagement.Forms.FormBankAccounts FormDeposit = new PawnManagement.Forms.FormBankAccounts();
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankAccounts"]))
            {
                PawnManagement.Forms.FormBankAccounts childForm = new PawnManagement.Forms.FormBankAccounts();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankAccounts"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankAccounts"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankAccounts"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void bankEntryToolStripMenuItem1_Click(object sender, EventArgs e) //Under Bank Account Menu,  Bank entry form, bank entru
        {
            // This form is opened in "ADD" mode with an empty second argument. An already open
            // instance keeps whatever mode it had.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankTransactions"]))
            {
                PawnManagement.Forms.FormBankTransactions childForm = new PawnManagement.Forms.FormBankTransactions("ADD", "");
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankTransactions"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankTransactions"].BringToFront(); //to bring control to front which is already  present
                // Focus is set through the chain customPanel1, then tbxTransactionNumber. Each
                // name must exist or the chained indexer throws.
                this.pnlMain.Controls["FormBankTransactions"].Controls["customPanel1"].Controls["tbxTransactionNumber"].Select();
            }
            else
            {
                this.pnlMain.Controls["FormBankTransactions"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void bankStatementToolStripMenuItem1_Click(object sender, EventArgs e) //Bank Account menu, Bank stataements
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankAccountsReports"]))
            {
                PawnManagement.Forms.FormBankAccountsReports childForm = new PawnManagement.Forms.FormBankAccountsReports();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankAccountsReports"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankAccountsReports"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankAccountsReports"].BringToFront(); //to bring control to front which is already  present
            }
        }
        //Bank Account menu items end here

        //Bank or Potli menu items start here
        private void jewelsReleaseButStillInBankpotliToolStripMenuItem_Click(object sender, EventArgs e) //Banka nd potli menu , jewels free but sstill in bank
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormErrorsJewelsReleasedButStillInBank"]))
            {
                FormErrorsJewelsReleasedButStillInBank childForm = new FormErrorsJewelsReleasedButStillInBank();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormErrorsJewelsReleasedButStillInBank"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormErrorsJewelsReleasedButStillInBank"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormErrorsJewelsReleasedButStillInBank"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void outsidePledgeListToolStripMenuItem1_Click(object sender, EventArgs e)//Bank and potli menu, jewells outside pledge list"
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormJewelsOutside"]))
            {
                FormJewelsOutside childForm = new FormJewelsOutside();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormJewelsOutside"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormJewelsOutside"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormJewelsOutside"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void bankReportsToolStripMenuItem_Click(object sender, EventArgs e) //Potli or bank reports, Bank Reports
        {

        }
        private void bankPotliReportsToolStripMenuItem_Click(object sender, EventArgs e)//potli or bank reports option 1
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankReports"]))
            {
                FormBankReports childForm = new FormBankReports();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankReports"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankReports"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankReports"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void bankPotliReportsNewToolStripMenuItem_Click(object sender, EventArgs e) //Bank or potli, potli or bank reports option 2
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankOrPotliReportsOption2"]))
            {
                PawnManagement.Forms.FormBankOrPotliReportsOption2 childForm = new PawnManagement.Forms.FormBankOrPotliReportsOption2();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankOrPotliReportsOption2"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankOrPotliReportsOption2"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankOrPotliReportsOption2"].BringToFront(); //to bring control to front which is already  present
            }
        }
        //Bank or Potli menu items end herer

        //Khaatho menu items start here
        private void viewKhaathoToolStripMenuItem1_Click(object sender, EventArgs e) //Khatho menu ,view khatho reports
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormKhaathoReport"]))
            {
                FormKhaathoReport childForm = new FormKhaathoReport();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormKhaathoReport"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormKhaathoReport"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormKhaathoReport"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void khaathoToolStripMenuItem1_Click(object sender, EventArgs e) //Khatho menu ,khatho entry
        {
            // Khatho entry opens only when getKhathoCode returns true. Otherwise the user gets a
            // message and nothing is docked.
            if (getKhathoCode())
            {
                if (!pnlMain.Controls.Contains(pnlMain.Controls["FormKhaatho"]))
                {
                    FormKhaatho childForm = new FormKhaatho();
                    childForm.TopLevel = false;
                    childForm.AutoScroll = true;
                    childForm.Size = pnlMain.Size;
                    pnlMain.Controls.Add(childForm);
                    childForm.Show(); // show forms
                    pnlMain.Select();
                    this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormKhaatho"], (this.pnlMain.Controls.Count - 1));
                    this.pnlMain.Controls["FormKhaatho"].BringToFront(); //to bring control to front which is already  present
                }
                else
                {
                    this.pnlMain.Controls["FormKhaatho"].BringToFront(); //to bring control to front which is already  present
                }
            }
            else
            {
                MessageBox.Show("Create a khatho account before proceeding");
            }
        }
        //Khaatho menu items end here

        //Redemption menu items start here
        private void releaseToolStripMenuItem_Click(object sender, EventArgs e) //Releases entry form
        {
            // Release needs both checks to pass, first the bank code and then the bank pledge.
            // Each failure has its own message.
            if (getBankCode())
            {
                if (getBankPledge())
                {
                    // This key is shared with the Edit Releases menu. An open "Redemption" or
                    // "RedemptionEdit" form is reused without changing its mode.
                    if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankRedemption"]))
                    {
                        FormBankRedemption childForm = new FormBankRedemption("Redemption");
                        childForm.TopLevel = false;
                        childForm.AutoScroll = true;
                        childForm.Size = pnlMain.Size;
                        pnlMain.Controls.Add(childForm);
                        childForm.Show(); // show forms
                        pnlMain.Select();
                        this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankRedemption"], (this.pnlMain.Controls.Count - 1));
                        this.pnlMain.Controls["FormBankRedemption"].BringToFront(); //to bring control to front which is already  present
                    }
                    else
                    {
                        this.pnlMain.Controls["FormBankRedemption"].BringToFront(); //to bring control to front which is already  present
                    }
                }
                else
                {
                    MessageBox.Show("You cannot release any bills...No Bank pledge Bills exist");
                }
            }
            else
            {
                MessageBox.Show("Bank Master not created");
            }
        }
        private void undoRedemptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo redemption uses FormBankPledgee as a modal dialog, so it is not docked and is
            // not limited by the panel's single-instance check.
            FormBankPledgee childForm = new FormBankPledgee("UndoRedemption");
            childForm.ShowDialog(); // show forms
            
        }

        private void bankPotliRedemptionEditToolStripMenuItem_Click(object sender, EventArgs e) //Bank or Potli, EDIT Releases menu
        {
            // No bank code or pledge check is made here, unlike the release menu.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankRedemption"]))
            {
                FormBankRedemption childForm = new FormBankRedemption("RedemptionEdit");
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankRedemption"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankRedemption"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankRedemption"].BringToFront(); //to bring control to front which is already  present
            }
        }
        //Redemption menu items end here
        ///Pledge menu items start here
        private void bankPotliPledgeEDITToolStripMenuItem_Click (object sender, EventArgs e) //Bank Pledge, update pledge Bill
        {
            // The new, old and edit pledge menus all share the key FormBankPledgee. Whichever mode
            // opened first stays until that form is closed.
            if(!pnlMain.Controls.Contains(pnlMain.Controls["FormBankPledgee"]))
            {
                FormBankPledgee childForm = new FormBankPledgee("PledgeEdit");
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankPledgee"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankPledgee"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankPledgee"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void bankPotliNewPledgeToolStripMenuItem_Click(object sender, EventArgs e) // BANK , POTLI - NEW PLEDGE
        {
            // Without a bank code the pledge form is never opened, and the user is offered the
            // bank master dialog instead.
            if (getBankCode())
            {
                if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankPledgee"]))
                {
                    FormBankPledgee childForm = new FormBankPledgee("pledge");
                    childForm.TopLevel = false;
                    childForm.AutoScroll = true;
                    childForm.Size = pnlMain.Size;
                    pnlMain.Controls.Add(childForm);
                    childForm.Show(); // show forms
                    pnlMain.Select();
                    this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankPledgee"], (this.pnlMain.Controls.Count - 1));
                    this.pnlMain.Controls["FormBankPledgee"].BringToFront(); //to bring control to front which is already  present
                    // Focus goes to the serial number field through the chain pnlMain, then
                    // tbxSerialNumber on the child form. Both names must exist.
                    childForm.Controls["pnlMain"].Controls["tbxSerialNumber"].Select();
                }
                else
                {
                    // When the form already exists, the serial number field is selected both
                    // before and after it is brought to the front, so focus ends on that field.
                    this.pnlMain.Controls["FormBankPledgee"].Controls["pnlMain"].Controls["tbxSerialNumber"].Select();
                    this.pnlMain.Controls["FormBankPledgee"].BringToFront(); //to bring control to front which is already  present
                    this.pnlMain.Controls["FormBankPledgee"].Controls["pnlMain"].Controls["tbxSerialNumber"].Select();
                }
            }
            else
            {
                MessageBox.Show("Please create a bank master entry before proceeding");
                // Only Yes opens FormBankMaster, as a modal dialog. No or closing the box leaves
                // the menu without opening anything.
                if (DialogResult.Yes == MessageBox.Show("Do you want to create Bank Entry", "Create Bank master", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    FormBankMaster bank = new FormBankMaster();
                    bank.ShowDialog();
                }
            }
        }
        private void bankPotliOLDPledgeToolStripMenuItem_Click(object sender, EventArgs e) //Bank potli, old bank pledge
        {
            // This follows the same flow as the new pledge menu, but the form is created in
            // "oldpledge" mode.
            if (getBankCode())
            {
                if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankPledgee"]))
                {
                    FormBankPledgee childForm = new FormBankPledgee("oldpledge");
                    childForm.TopLevel = false;
                    childForm.AutoScroll = true;
                    childForm.Size = pnlMain.Size;
                    pnlMain.Controls.Add(childForm);
                    childForm.Show(); // show forms
                    pnlMain.Select();
                    this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankPledgee"], (this.pnlMain.Controls.Count - 1));
                    this.pnlMain.Controls["FormBankPledgee"].BringToFront(); //to bring control to front which is already  present
                    childForm.Controls["pnlMain"].Controls["tbxSerialNumber"].Select();
                }
                else
                {
                    this.pnlMain.Controls["FormBankPledgee"].Controls["pnlMain"].Controls["tbxSerialNumber"].Select();
                    this.pnlMain.Controls["FormBankPledgee"].BringToFront(); //to bring control to front which is already  present
                    this.pnlMain.Controls["FormBankPledgee"].Controls["pnlMain"].Controls["tbxSerialNumber"].Select();
                }
            }
            else
            {
                MessageBox.Show("Please create a bank master entry before proceeding");
                if (DialogResult.Yes == MessageBox.Show("Do you want to create Bank Entry", "Create Bank master", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    FormBankMaster bank = new FormBankMaster();
                    bank.ShowDialog();
                }
            }
        }
        private void bankPotliMasterToolStripMenuItem_Click(object sender, EventArgs e) //Bank or Potli , bank master
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankMaster"]))
            {
                FormBankMaster childForm = new FormBankMaster();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBankMaster"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBankMaster"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBankMaster"].BringToFront(); //to bring control to front which is already  present
            }
        } 
        private void aboutToolStripMenuItem_Click_1(object sender, EventArgs e)// about
        {
            FormAboutBox about = new FormAboutBox();
            about.ShowDialog();
        }

        private void testingToolStripMenuItem_Click(object sender, EventArgs e) //temp
        {
            PawnManagement.Forms.FormLoginPermission childForm = new PawnManagement.Forms.FormLoginPermission();
            childForm.ShowDialog();
        }
        private void shopCompanyDetailsToolStripMenuItem1_Click(object sender, EventArgs e) //Setting menu , Shop details
        {
            PawnManagement.Forms.FormShopDetailss childForm = new PawnManagement.Forms.FormShopDetailss();
            childForm.ShowDialog();
        }
        private void articlesToolStripMenuItem1_Click(object sender, EventArgs e) //Setting, articles
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormArticles"]))
            {
                FormArticles childForm = new FormArticles();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormArticles"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormArticles"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormArticles"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void loginDetailsToolStripMenuItem_Click(object sender, EventArgs e) // Login details (Setting Menu-)
        {
            // This uses the same exact "admin" match as user access settings. Other users get no
            // feedback.
            if (memberType == "admin")
            {
                Form_Login_Details childForm = new Form_Login_Details();
                childForm.ShowDialog();
            }
        }
        private void gramRateForValueAndAmountToolStripMenuItem1_Click(object sender, EventArgs e) //Menu , Setting , Gram Rate
        {
            FormGramRate childForm = new FormGramRate();
            childForm.ShowDialog();
        }

        private void partPaymentReportsToolStripMenuItem1_Click(object sender, EventArgs e) //Part Payments,partpayment reprots
        {
            // The report menu and the "today" menu share the key FormPartPaymentReports. If a
            // report is already open, the "today" menu does not apply today's date to it.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPartPaymentReports"]))
            {
                FormPartPaymentReports childForm = new FormPartPaymentReports();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormPartPaymentReports"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormPartPaymentReports"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormPartPaymentReports"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void partPaymentReportsTodayToolStripMenuItem_Click(object sender, EventArgs e) // Part Payment , Part  payment reports
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPartPaymentReports"]))
            {
                // DateTime.Now includes the local time of day, not just the date.
                FormPartPaymentReports childForm = new FormPartPaymentReports(DateTime.Now);
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormPartPaymentReports"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormPartPaymentReports"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormPartPaymentReports"].BringToFront(); //to bring control to front which is already  present
            }
        }
        //Setting Menu, message templatte
        private void messageTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "ADD_EDIT" is passed as the form's mode and the form is shown modally.
            PawnManagement.Forms.FormSmsTemplateMaster childForm = new PawnManagement.Forms.FormSmsTemplateMaster("ADD_EDIT");
            childForm.ShowDialog();
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // DataBindingComplete fires after every rebind. Clearing here means no row looks
            // selected after the data is refreshed.
            this.dataGridView1.ClearSelection();
            // ClearSelection leaves the current cell in place, so it is also set to null to drop
            // the focus cell highlight.
            this.dataGridView1.CurrentCell = null;
        }


        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This does the same as dataGridView1: the selection and current cell are cleared
            // after every bind.
            this.dataGridView2.ClearSelection();
            this.dataGridView2.CurrentCell = null;
        }

        private void locationAndPincodeToolStripMenuItem_Click(object sender, EventArgs e) //Setting Menu , Location and Pincode enutry
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormLocation"]))
            {
                // The location form is opened with an empty string argument.
                FormLocation childForm = new FormLocation("");
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormLocation"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormLocation"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormLocation"].BringToFront(); //to bring control to front which is already  present
            }
        }

        private void historyToolStripMenuItem_Click(object sender, EventArgs e)//Setting, History
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormHistory"]))
            {
                FormHistory childForm = new FormHistory();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormHistory"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormHistory"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormHistory"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void interestSchemesToolStripMenuItem1_Click(object sender, EventArgs e) // interest settings - interest shemes
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormIntSetting"]))
            {
                PawnManagement.Forms.FormIntSetting childForm = new PawnManagement.Forms.FormIntSetting();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormIntSetting"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormIntSetting"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormIntSetting"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void memberTypeToolStripMenuItem1_Click(object sender, EventArgs e) //Settings - member types
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormMemberTypesMaster"]))
            {
                PawnManagement.Forms.FormMemberTypesMaster childForm = new PawnManagement.Forms.FormMemberTypesMaster();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormMemberTypesMaster"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormMemberTypesMaster"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormMemberTypesMaster"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void billerToolStripMenuItem1_Click(object sender, EventArgs e) //Settings, manage biller
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBiller"]))
            {
                PawnManagement.Forms.FormBiller childForm = new PawnManagement.Forms.FormBiller();
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormBiller"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormBiller"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormBiller"].BringToFront(); //to bring control to front which is already  present
            }
        }
        private void purposeToolStripMenuItem1_Click(object sender, EventArgs e) //Settings, purpose
        {
            PawnManagement.Forms.FormPurpose childForm = new PawnManagement.Forms.FormPurpose();
            childForm.ShowDialog();
        }

        private void clearPrintQueueToolStripMenuItem_Click(object sender, EventArgs e) //clear print queue
        {
            // The static PrintQueueClient does the clearing. Nothing is confirmed to the user
            // here.
            Classes.PrintQueueClient.ClearPrintQueue();
        }

        private void paymentModeToolStripMenuItem_Click(object sender, EventArgs e) //Setting, payment mode
        {
            PawnManagement.Forms.FormPaymentModeMaster childForm = new PawnManagement.Forms.FormPaymentModeMaster();
            childForm.ShowDialog();
        }

        private void noticeRecordsToolStripMenuItem_Click(object sender, EventArgs e) //notice records
        {
            PawnManagement.Forms.FormNoticeRecordsAddEdit childForm = new PawnManagement.Forms.FormNoticeRecordsAddEdit();
            childForm.ShowDialog();
        }

        private void billNumberSeriesToolStripMenuItem1_Click(object sender, EventArgs e) //Settings-, Bill Number Series
        {
            // Only the exact text "DOUBLE" opens the separate pledge and redemption series dialog.
            // Any other value, including null, opens the single-series settings form.
            if (BillNumberSeries == "DOUBLE")
            {
                FormPledgeAndRedemptionSeries childForm = new FormPledgeAndRedemptionSeries();
                childForm.ShowDialog();
            }
            else
            {
                PawnManagement.Forms.FormBillNumberSeriesSettingsNew childForm = new PawnManagement.Forms.FormBillNumberSeriesSettingsNew();
                childForm.ShowDialog();
            }
        }
        //Setting, History reminder
        private void historyReminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHistoryReminderSettings childForm = new FormHistoryReminderSettings();
            childForm.ShowDialog();
        }
        //Setting,InterestSetting, Interest settings 
        private void interestSettingToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PawnManagement.Forms.FormInterestSettingMaster childForm = new PawnManagement.Forms.FormInterestSettingMaster();
            childForm.ShowDialog();
        }
        ////Setting,InterestSetting, Interest settings testing
        private void interestSetting2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInterestDummy childForm = new FormInterestDummy();
            childForm.ShowDialog();
        }

        private void openFontsFolderToolStripMenuItem_Click(object sender, EventArgs e) //Setting , open font folder
        {
            // The path is the folder under the executable's startup directory. Process.Start on a
            // directory opens it in the Windows shell.
            if (Directory.Exists(Application.StartupPath + "\\Fonts"))
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Fonts");
            else
            {
                // A missing folder only shows a message. The folder is not created.
                MessageBox.Show("Fonts folder not available");
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)//Setting, open folder
        {
            // This follows the same pattern as the fonts folder, using the Photos folder under the
            // startup path.
            if (Directory.Exists(Application.StartupPath + "\\Photos"))
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Photos");
            else
            {
                MessageBox.Show("Photos folder not available");
            }
        }

        private void btnF8_Click(object sender, EventArgs e)
        {
            // F8 shares the FormDayReportNew key with the Day Report menu. Pressing it while the
            // report is open brings that instance forward with its original date.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDayReportNew"]))
            {
                PawnManagement.Forms.FormDayReportNew childForm = new PawnManagement.Forms.FormDayReportNew(dateBillingDate.ToString("dd/MM/yyyy"));
                childForm.TopLevel = false;
                childForm.AutoScroll = true;
                childForm.Size = pnlMain.Size;
                pnlMain.Controls.Add(childForm);
                childForm.Show(); // show forms
                pnlMain.Select();
                this.pnlMain.Controls.SetChildIndex(this.pnlMain.Controls["FormDayReportNew"], (this.pnlMain.Controls.Count - 1));
                this.pnlMain.Controls["FormDayReportNew"].BringToFront(); //to bring control to front which is already  present
            }
            else
            {
                this.pnlMain.Controls["FormDayReportNew"].BringToFront(); //to bring control to front which is already  present
            }
        }
    }
}
