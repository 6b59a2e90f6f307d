/*
 * Handles the main window's function-key buttons, menu items and title-bar labels. Most handlers
 * host another form inside pnlMain: they turn off TopLevel, size the form to the panel, add it,
 * and later find it again by its name string, so a second click brings the existing instance
 * forward instead of creating another. pnlMain's child at index 0 is treated as the active screen:
 * BringToFront puts a form there, the Escape key closes it, and pnlMain_ControlRemoved brings the
 * new index 0 forward when a child leaves. Grid-based menu items read shop-code and bill-number
 * cells from the current row of dataGridView1 or dataGridView2 and pass them to bank,
 * ticket-status or printing routines. Settings, messaging and admin items open modal dialogs
 * instead.
 */
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Forms;
using PawnManagement.JewelleryForms;
using UserInactivityMonitoring;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement
{
    public partial class FormMain : Form
    {
        #region  ------------------------------- Form Events -----------------------------------------
        private void btnF9_Click(object sender, EventArgs e)
        {
            // control.exe is taken from the Windows system folder, so the path does not depend on
            // PATH; the /name argument asks Control Panel to open its Devices and Printers page.
            string systemPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "control.exe");
            Process.Start(systemPath, "/name Microsoft.DevicesAndPrinters");
        }

        private void btnF10_Click(object sender, EventArgs e)
        {

            //Database Backup
            BackupClass.BackupDatabase(true);
        }

        private void btn17_Click(object sender, EventArgs e)//settings
        {
            // pnlMain.Controls[name] returns null when no child has that name, and Contains(null)
            // is false, so a new form is created only when no child named FormPrintSettings
            // exists. The lookup works only while the hosted form's Name equals this string.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPrintSettings"]))
            {
                FormPrintSettings f = new FormPrintSettings(this);
                // TopLevel must be false before the form is added as a child of pnlMain; adding a
                // top-level form to a control collection throws.
                f.TopLevel = false;
                f.AutoScroll = true;
                // The size is copied once, at creation; AutoScroll lets the form scroll when its
                // content is larger than the panel.
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                // SetChildIndex with Count - 1 sends the form to the back of the z-order, and the
                // BringToFront that follows moves it to index 0. The form therefore ends at index
                // 0, the position that the Escape handler and pnlMain_ControlRemoved treat as the
                // front screen.
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPrintSettings"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPrintSettings"].BringToFront();
            }
            else
            {
                // Reuses the existing instance, so whatever is entered in it stays as it was.
                pnlMain.Controls["FormPrintSettings"].BringToFront();
            }
        }
        private void btnF11_Click(object sender, EventArgs e)
        {
            // Same embedding as estimateToolStripMenuItem_Click but without SetChildIndex;
            // BringToFront alone already leaves the form at index 0. Both handlers use the name
            // FormEstimate, so either one reuses the instance the other created.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormEstimate"]))
            {
                PawnManagement.JewelleryForms.FormEstimate f = new JewelleryForms.FormEstimate(this);
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls["FormEstimate"].BringToFront();
                // Focus goes to cbCompanyCode through the named chain pnlMain,
                // customPanelSelectCompany, cbCompanyCode. If any name in the chain is missing,
                // the indexer yields null and the call throws a NullReferenceException.
                f.Controls["pnlMain"].Controls["customPanelSelectCompany"].Controls["cbCompanyCode"].Select();

            }
            else
            {
                pnlMain.Controls["FormEstimate"].BringToFront();
            }
        }
        private void btnF13_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgePledge"]))
            {
                FormPledgePledge f = new FormPledgePledge("NEW PLEDGE", this);
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgePledge"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgePledge"].BringToFront();
                pnlMain.Select();
                // Focus is set after the panel is selected, so the customer name box ends up with
                // the keyboard focus, ready for typing.
                f.Controls["pnlCustomerDetails"].Controls["tbxCustomerName"].Select();

            }
            else
            {
                // Visible is set back to true before the form is raised, in case the existing
                // pledge form was hidden rather than removed. The other reuse branches here only
                // call BringToFront.
                pnlMain.Controls["FormPledgePledge"].Visible = true;
                pnlMain.Controls["FormPledgePledge"].BringToFront();
                pnlMain.Controls["FormPledgePledge"].Controls["pnlCustomerDetails"].Controls["tbxCustomerName"].Select();
            }
        }

        private void estimateSettingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // Opened with ShowDialog, so FormMain waits until the dialog closes;
            // estimateSettingsToolStripMenuItem_Click opens the same form the same way.
            FormPrintFormatsSettings fEstimate = new FormPrintFormatsSettings();
            fEstimate.ShowDialog();

        }

        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {

        }

        private void bankAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bankEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bankStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void paidThroughBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows.Count > 1 together with the index check below means a grid with one row
                // never opens the dialog, and the final row is always skipped. With 5 rows,
                // current indices 0 to 3 go on and index 4 does nothing.
                if (dataGridView1.Rows.Count > 1)
                {

                    if (dataGridView1.CurrentCell != null)
                    {
                        int selectedRowindex = dataGridView1.CurrentCell.RowIndex;
                        if (selectedRowindex != dataGridView1.Rows.Count - 1)
                        {

                            // Cell values are read by column name; a null cell value makes
                            // ToString throw, and the catch below reports it.
                            string BillNumber = dataGridView1.Rows[selectedRowindex].Cells["BillNumber"].Value.ToString();
                            string ShopCode = dataGridView1.Rows[selectedRowindex].Cells["ShopCode"].Value.ToString();
                            string Pay = dataGridView1.Rows[selectedRowindex].Cells["Pay"].Value.ToString();
                            // The customer code is looked up from the shop and bill rather than
                            // read from the grid. Together with the amount from the Pay column, it
                            // is passed to the bank form in ADD mode for a PLEDGE.
                            string CustomerCode = PledgeClass.return_String_getCustomerCode(ShopCode, BillNumber);


                            FormBankTransactions bankTransactions = new FormBankTransactions("ADD", "PLEDGE", ShopCode, BillNumber, CustomerCode, Pay);
                            bankTransactions.ShowDialog();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Message, stack trace and source are shown joined without separators.
                MessageBox.Show(ex.Message + ex.StackTrace + ex.Source);
            }
        }

        private void receivedViaBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no try/catch here, so an exception from a cell read leaves the handler
            // unhandled.
            if (dataGridView2.DataSource != null && dataGridView2.CurrentCell != null && dataGridView2.Rows.Count > 0 )
            {
                int selectedRowindex = dataGridView2.CurrentCell.RowIndex;
                // Same final-row rule as paidThroughBankToolStripMenuItem_Click: the grid needs
                // more than one row, and the current row must not be the last.
                if(dataGridView2.Rows.Count > 1)
                {

                    if (dataGridView2.CurrentCell != null)
                    {
                        if (selectedRowindex != dataGridView2.Rows.Count - 1)
                        {
                            string PledgeBillNumber = "";
                            string ShopCode = "";
                            string CustomerCode = "";
                            string RedemptionAmount = "";
                            PledgeBillNumber = dataGridView2.Rows[selectedRowindex].Cells["PledgeBillNumber"].Value.ToString();
                            ShopCode = dataGridView2.Rows[selectedRowindex].Cells["ShopCode"].Value.ToString();                            
                            RedemptionAmount = dataGridView2.Rows[selectedRowindex].Cells["TotalRedemptionAmount"].Value.ToString();                            

                            // For a redemption, the customer code is passed empty, the bill number
                            // comes from PledgeBillNumber and the amount from
                            // TotalRedemptionAmount.
                            FormBankTransactions bankTransactions = new FormBankTransactions("ADD", "REDEEM", ShopCode, PledgeBillNumber, "", RedemptionAmount);
                            bankTransactions.ShowDialog();

                        }
                    }
                }
            }
        }

        private void completeSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormCompleteSummaryNew"]))
            {
                // dateBillingDate is formatted as two-digit day, two-digit month and four-digit
                // year. In a .NET custom format the '/' is replaced by the current culture's date
                // separator, so the string depends on the machine's regional settings.
                FormCompleteSummaryNew newform = new FormCompleteSummaryNew(dateBillingDate.ToString("dd/MM/yyyy"));
                newform.TopLevel = false;
                newform.AutoScroll = true;
                newform.Size = pnlMain.Size;
                pnlMain.Controls.Add(newform);
                newform.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCompleteSummaryNew"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCompleteSummaryNew"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormCompleteSummaryNew"].BringToFront();
            }
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this window; open forms still receive their
            // closing events.
            Application.Exit();
        }

        private void lblClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover feedback: the font grows from 15.75 to 18.75 points and turns red, and
            // MouseLeave restores 15.75 points in navy. A new Font object is created on each
            // event.
            lblClose.Font = new Font("Microsoft Sans Serif", 18.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblClose.ForeColor = Color.Red;
        }

        private void lblClose_MouseLeave(object sender, EventArgs e)
        {
            lblClose.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblClose.ForeColor = Color.Navy;
        }

        private void btn14_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemption"]))
            {
                FormRedemption f = new FormRedemption("Redemption", this);
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemption"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemption"].BringToFront();
                // Focus follows the named path pnlMain, tableLayoutPanel1, pnlShopCodes,
                // cbShopCodes inside the redemption form. Each name must exist, or the chain
                // throws.
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();


            }
            else
            {
                // cbShopCodes is selected both before and after BringToFront, so the combo box
                // holds the focus once the form is in front.
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
                pnlMain.Controls["FormRedemption"].BringToFront();
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
        }

        private void btn15_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormViewCustomerDetails"]))
            {
                FormViewCustomerDetails f3 = new FormViewCustomerDetails();
                f3.TopLevel = false;
                f3.AutoScroll = true;
                f3.Size = pnlMain.Size;
                pnlMain.Controls.Add(f3);
                f3.Show();
                pnlMain.Select();
                pnlMain.Controls["FormViewCustomerDetails"].BringToFront();
                // The customer name box sits inside headerPanelSearch on this form. The advanced
                // view looks its box up directly on the form instead.
                f3.Controls["headerPanelSearch"].Controls["tbxCustomerName"].Select();
            }
            else
            {
                pnlMain.Controls["FormViewCustomerDetails"].BringToFront();
            }
        }

        private void btn16_Click(object sender, EventArgs e)
        {


            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormMultipleReleaseNew"]))
            {
                FormMultipleReleaseNew f = new FormMultipleReleaseNew(this);
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls["FormMultipleReleaseNew"].BringToFront();
                // Here the shop-code combo box sits directly in the hosted form's own pnlMain.
                f.Controls["pnlMain"].Controls["cbShopCodes"].Select();

            }
            else
            {
                pnlMain.Controls["FormMultipleReleaseNew"].BringToFront();
            }
        }

        private void pawnTicketInShopToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The index is set only from a current cell. The > -1 guard below lets any row
            // through, including the grid's last row, unlike the bank items, which skip that row.
            int selectedRowIndex = -1;


            if (dataGridView1 != null && dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    selectedRowIndex = dataGridView1.CurrentCell.RowIndex;

                    if (selectedRowIndex > -1)
                    {

                        //code that should happen when row's row index is not less than zero
                        string ShopCode = dataGridView1.Rows[selectedRowIndex].Cells["ShopCode"].Value.ToString();
                        string BillNumber = dataGridView1.Rows[selectedRowIndex].Cells["BillNumber"].Value.ToString();
                        // Marks the ticket for the selected shop and bill as IN SHOP without
                        // asking for confirmation. pawnTicketWithCustomerToolStripMenuItem_Click
                        // writes CUSTOMER TAKEN for the same key instead.
                        PledgeClass.setPawnTicketStatus(ShopCode, BillNumber, "IN SHOP");
                    }
                }
            }
        }

        private void pnlMain_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Runs after any child leaves the panel. The form now at index 0 is brought forward so
            // a remaining screen becomes active, and the Count check avoids indexing an empty
            // collection when the last one is gone.
            if (pnlMain.Controls.Count > 0)
                pnlMain.Controls[0].BringToFront();
        }

        private void pawnTicketWithCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRowIndex = -1;


            if (dataGridView1 != null && dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    selectedRowIndex = dataGridView1.CurrentCell.RowIndex;

                    if (selectedRowIndex > -1)
                    {

                        //code that should happen when row's row index is not less than zero
                        string ShopCode = dataGridView1.Rows[selectedRowIndex].Cells["ShopCode"].Value.ToString();
                        string BillNumber = dataGridView1.Rows[selectedRowIndex].Cells["BillNumber"].Value.ToString();
                        // Same row rules as the IN SHOP item; only the status string differs.
                        PledgeClass.setPawnTicketStatus(ShopCode, BillNumber, "CUSTOMER TAKEN");
                    }
                }
            }
        }

        private void estimateSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPrintFormatsSettings fEstimate = new FormPrintFormatsSettings();
            fEstimate.ShowDialog();

        }

        private void printPledgeBillBackSideToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Same name-keyed embedding as the other panel screens. A second click only raises the
            // existing back-side form.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeBillBackSide"]))
            {
                FormPledgeBillBackSide newform = new FormPledgeBillBackSide();
                newform.TopLevel = false;
                newform.AutoScroll = true;
                newform.Size = pnlMain.Size;
                pnlMain.Controls.Add(newform);
                newform.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeBillBackSide"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeBillBackSide"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPledgeBillBackSide"].BringToFront();
            }
        }

        private void pawnTiketStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ticket-status screen is hosted in pnlMain like the other reports, keyed by the
            // name FormPawnTicketStatus.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPawnTicketStatus"]))
            {
                FormPawnTicketStatus f = new FormPawnTicketStatus();
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPawnTicketStatus"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPawnTicketStatus"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormPawnTicketStatus"].BringToFront();
            }
        }

        private void tscbShopCode_TextChanged(object sender, EventArgs e)

        {
            // Typing and list selection both store the trimmed combo text in strShopCode, so " SH1
            // " is kept as "SH1".
            strShopCode = tscbShopCode.Text.Trim();
        }

        private void tscbShopCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            strShopCode = tscbShopCode.Text.Trim();
        }

        private void estimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as btnF11_Click, with the extra SetChildIndex step; the instance is shared
            // through the FormEstimate name.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormEstimate"]))
            {
                PawnManagement.JewelleryForms.FormEstimate f = new JewelleryForms.FormEstimate(this);
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormEstimate"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormEstimate"].BringToFront();
                f.Controls["pnlMain"].Controls["customPanelSelectCompany"].Controls["cbCompanyCode"].Select();

            }
            else
            {
                pnlMain.Controls["FormEstimate"].BringToFront();
            }
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            // label1 gets the same hover styling as lblClose: 18.75-point red on enter,
            // 15.75-point navy on leave.
            label1.Font = new Font("Microsoft Sans Serif", 18.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Red;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            label1.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Navy;
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // Minimizes the main window rather than closing it.
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnF1_Click(object sender, EventArgs e)
        {
            // Hosted by the name FormUdhrath; a repeat press of F1 raises the existing instance.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormUdhrath"]))
            {
                PawnManagement.Forms.FormUdhrath f = new Forms.FormUdhrath();
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormUdhrath"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormUdhrath"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormUdhrath"].BringToFront();
            }
        }

        private void btnF5_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemptionReports"]))
            {
                // The reports form is created with the argument TODAY only on first use; a reused
                // instance keeps whatever state it already has.
                FormRedemptionReports f = new FormRedemptionReports("TODAY");
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemptionReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemptionReports"].BringToFront();

            }
            else
            {
                pnlMain.Controls["FormRedemptionReports"].BringToFront();
            }
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
            // Same pattern keyed by FormPledgeReports; the form is created once and then only
            // brought forward.
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormPledgeReports"]))
            {
                FormPledgeReports f = new FormPledgeReports();
                f.TopLevel = false;
                f.AutoScroll = true;
                f.Size = pnlMain.Size;
                pnlMain.Controls.Add(f);
                f.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormPledgeReports"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormPledgeReports"].BringToFront();

            }
            else
            {
                pnlMain.Controls["FormPledgeReports"].BringToFront();
            }
        }

        private void setNullToolStripMenuItem1_Click(object sender, EventArgs e)
        {



        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled. It closes pnlMain's child at index 0, the front screen that
            // BringToFront placed there; other keys fall through unchanged.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (pnlMain.Controls.Count > 0)
                    {
                        ((Form)pnlMain.Controls[0]).Close();
                    }
                    break;
                default:
                    break;
            }
        }

        private void interestToolStripMenuItem1_Click(object sender, EventArgs e)
        {


        }

        private void viewCustomerDetails3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormViewCustomerDetailsAdvanced"]))
            {
                FormViewCustomerDetailsAdvanced f3 = new FormViewCustomerDetailsAdvanced();
                f3.TopLevel = false;
                f3.AutoScroll = true;
                f3.Size = pnlMain.Size;
                pnlMain.Controls.Add(f3);
                f3.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormViewCustomerDetailsAdvanced"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormViewCustomerDetailsAdvanced"].BringToFront();
                // Here tbxCustomerName is looked up directly on the form, not inside a panel.
                f3.Controls["tbxCustomerName"].Select();
            }
            else
            {
                pnlMain.Controls["FormViewCustomerDetailsAdvanced"].BringToFront();
            }
        }

        private void sMSTemplateSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMessageTemplateMaster frm = new FormMessageTemplateMaster();
            frm.ShowDialog();
        }

        private void sMSSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMessageMaster fMessageMaster = new FormMessageMaster();
            fMessageMaster.ShowDialog();
        }

        private void printLastRedemptionBillFormD3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned string is either a sentinel or the report format to use. An empty
                // string means no earlier format was recorded, ERROR means the lookup failed, and
                // FILE_LASTUSED_NOT_FOUND means the last-used file is missing; each of these only
                // shows a message. Any other value is passed on to FormD3.getFormD3.
                string FiileNewestOrWaterMark = DformsClass.return_string_get_Last_Used_FormD3_report();

                if (FiileNewestOrWaterMark != "")
                {
                    if (FiileNewestOrWaterMark != "ERROR")
                    {
                        if (FiileNewestOrWaterMark != "FILE_LASTUSED_NOT_FOUND")
                        {
                            string redemptionBillNumber = "";
                            string ShopCode = "";

                            DataTable dt = new DataTable();
                            dt = Classes.RedemptionClass.getLastBilledRedemptionNumber();

                            // If no last redemption row comes back, the shop code and bill number
                            // stay empty strings, and the report is still built and printed with
                            // them.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                redemptionBillNumber = dt.Rows[0]["PledgeBillNumber"].ToString();
                                ShopCode = dt.Rows[0]["ShopCode"].ToString();
                            }

                            CrystalDecisions.CrystalReports.Engine.ReportDocument _RedemptionBill = FormD3.getFormD3(ShopCode, redemptionBillNumber, FiileNewestOrWaterMark);
                            // PrintToPrinter(1, false, 1, 1) sends one uncollated copy of page 1
                            // only, straight to the printer, without a print dialog.
                            _RedemptionBill.PrintToPrinter(1, false, 1, 1);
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
            catch (Exception ex)
            {


                // Errors appear in a non-modal FormDisplayException window, so the main form stays
                // usable while it is open.
                FormDisplayException f = new FormDisplayException(ex);
                f.Show();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Same final-row rule as the bank items on dataGridView2, but here the bill number
            // comes from a column named BillNumber.
            if (dataGridView2.Rows.Count > 0 && dataGridView2.CurrentCell != null)
            {
                int selectedRowindex = dataGridView2.CurrentCell.RowIndex;
                if (dataGridView2.Rows.Count > 1)
                {

                    if (dataGridView2.CurrentCell != null)
                    {
                        if (selectedRowindex != dataGridView2.Rows.Count - 1)
                        {

                            string BillNumber = "";
                            string ShopCode = "";
                            BillNumber = dataGridView2.Rows[selectedRowindex].Cells["BillNumber"].Value.ToString();
                            ShopCode = dataGridView2.Rows[selectedRowindex].Cells["ShopCode"].Value.ToString();
                            CrystalDecisions.CrystalReports.Engine.ReportDocument _RedemptionBill = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                            // This returned report replaces the empty ReportDocument created
                            // above. The report is built before the user is asked, and it is
                            // printed only if they choose Yes.
                            _RedemptionBill = PawnManagementClass.getRedemptionBill(BillNumber, ShopCode);

                            if (DialogResult.Yes == MessageBox.Show("Print Redemption Bill Duplicate Copy ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                            {
                                _RedemptionBill.PrintToPrinter(1, false, 1, 1);
                            }
                        }
                    }
                }
            }
        }

        private void noticeChargeSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormNoticeChargesReport"]))
            {
                FormNoticeChargesReport FormNoticeReport = new FormNoticeChargesReport();
                FormNoticeReport.TopLevel = false;
                FormNoticeReport.AutoScroll = true;
                FormNoticeReport.Size = pnlMain.Size;
                pnlMain.Controls.Add(FormNoticeReport);
                FormNoticeReport.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormNoticeChargesReport"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormNoticeChargesReport"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormNoticeChargesReport"].BringToFront();
            }
        }

        private void customerSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSettings fSettings = new FormSettings();
            fSettings.ShowDialog();

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The static flag is reset first, so a success from an earlier check cannot open the
            // admin tools; only a value set while this dialog is shown counts.
            FormPasswordChecker.password = false;
            FormPasswordChecker f = new FormPasswordChecker();
            f.ShowDialog();

            if (FormPasswordChecker.password)
            {
                // Passes the raw toolbar text, which is not trimmed the way strShopCode is.
                FormAdminTools fAdminTools = new FormAdminTools(tscbShopCode.Text);
                fAdminTools.ShowDialog();
            }
        }

        private void shopDetailsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JewelleryForms.FormCompanyDetails f = new JewelleryForms.FormCompanyDetails();
            f.ShowDialog();
        }

        private void rateMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JewelleryForms.FormRate f = new JewelleryForms.FormRate();
            // The new instance and its MdiParent are set up before the duplicate check, so it is
            // created even when it is then dropped.
            f.MdiParent = this;
         

            // The new form has not been shown, so only a FormRate that is already open can match.
            // That form is raised and maximized, and the method returns without showing the new
            // one.
            foreach (Form ff in Application.OpenForms)
            {
                if (ff.GetType() == typeof(PawnManagement.JewelleryForms.FormRate))
                {
                    ff.BringToFront();
                    ff.WindowState = FormWindowState.Maximized;
                    return;
                }
            }
            // Unlike the panel-hosted screens, the rate master opens as a maximized MDI child
            // window.
            f.Show();
            f.WindowState = System.Windows.Forms.FormWindowState.Maximized;
     
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components that need it, so it is
            // disposed only when present and only on an explicit Dispose, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
