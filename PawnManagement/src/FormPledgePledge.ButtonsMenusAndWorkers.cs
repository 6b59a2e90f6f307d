/*
 * Handles the pledge form's customer-add dialogs, jewel photo storage, pawn ticket status changes,
 * Excel exports, report menus, keyboard focus movement and column-width setting.
 * ApplySchemeProperties and the change-interest menu handler both gather the DataRows behind
 * checked grid rows, detach the grid, write interest-scheme columns between BeginLoadData and
 * EndLoadData, and rebind. After that, getPendingPledges under WaitWindow and then
 * getpendingpledgepart2 recalculate interest. Jewel photos live under the start-up path as "<bill
 * number> <shop code>.png". A photo is written when one is picked and deleted at close if that
 * bill was never saved. Print requests pass through bwPrintPledge unchanged and reach printPledge
 * on completion.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using UserInactivityMonitoring;
using Label = System.Windows.Forms.Label;

namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        private void btnAdd_Click(object sender, EventArgs e)
        {
           
            // The customer-edit setting picks which add dialog opens; if it is neither "SIMPLE"
            // nor "ADVANCED", clicking does nothing.
            if (FormMain.addEditCustomerSetting == "SIMPLE")
            {
                FormAddCustomer frm = new FormAddCustomer();
                // ShowDialog blocks until the dialog closes, so the static new-customer code read
                // next is the one that dialog set.
                frm.ShowDialog();
                // A non-empty code loads that customer into this form; an empty code is treated as
                // a failed add.
                if (FormAddCustomer.newCustomerCodeAdde != "")
                    getCustomerDetailssssss(FormAddCustomer.newCustomerCodeAdde);
                else
                    MessageBox.Show("Error in adding customer... Try again");
            }
            else if (FormMain.addEditCustomerSetting == "ADVANCED")
            {
                FormAddCustomerAdvanced frm = new FormAddCustomerAdvanced("ADD", "");
                frm.ShowDialog();
                if (FormAddCustomerAdvanced.newCustomerCodeAdde != "")
                    getCustomerDetailssssss(FormAddCustomerAdvanced.newCustomerCodeAdde);
                else
                    MessageBox.Show("Error in adding customer... Try again");
            }
        }

        private void FormPledgePledge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is raised before anything else so other code can see that the form is
            // closing.
            boolFormClosing = true;
            if (backgroundWorker1.IsBusy)
            {
                // CancelAsync only raises a cancellation request; the worker's DoWork handler must
                // check CancellationPending for it to stop.
                backgroundWorker1.CancelAsync();
            }


            // If no pledge with this shop code and bill number was saved, the photo picked for it
            // is orphaned. For example, bill "1024" in shop "A" maps to "Photos\Jewels\1024
            // A.png", and that file is removed.
            if (PledgeClass.return_Bool_Check_If_BillNumber_Exits(cbShopCodes.Text, tbxBillNumber.Text) == false)
            {
                // Any error while deleting the photo is swallowed so the form still closes.
                try
                {
                    if (File.Exists(FormMain.startUpPath + @"\Photos\Jewels\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png"))
                    {
                        File.Delete(FormMain.startUpPath + @"\Photos\Jewels\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png");
                    }
                }
                catch (Exception ex2)
                {
                }
            }
        }

        private void pawnTicketWithShopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stays -1 unless the grid has rows and a current cell, so nothing is updated when no
            // row is selected.
            int rowNumber = -1;
            if (dgvCustomerPledgeDetails != null)
            {
                if ((dgvCustomerPledgeDetails.Rows.Count > 0) && (dgvCustomerPledgeDetails.CurrentCell != null))
                {
                    rowNumber = dgvCustomerPledgeDetails.CurrentCell.RowIndex;
                    if (rowNumber > -1)
                    {
                        string strShopCode = dgvCustomerPledgeDetails.Rows[rowNumber].Cells["ShopCode"].Value.ToString();
                        string strBillNumber = dgvCustomerPledgeDetails.Rows[rowNumber].Cells["BillNumber"].Value.ToString();
                        // Marks the selected pledge's ticket as kept in the shop, keyed by that
                        // row's shop code and bill number.
                        PledgeClass.setPawnTicketStatus(strShopCode, strBillNumber, "IN SHOP");
                        object[] arguments = { tbxCustomerCode.Text };
                        // Reloads the customer's pledges so the new status shows; RunWorkerAsync
                        // throws InvalidOperationException if backgroundWorker1 is still busy.
                        backgroundWorker1.RunWorkerAsync(arguments);
                    }
                }
            }
        }

        private void pawnTicketWithCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowNumber = -1;
            if (dgvCustomerPledgeDetails != null)
            {
                if ((dgvCustomerPledgeDetails.Rows.Count > 0) && (dgvCustomerPledgeDetails.CurrentCell != null))
                {
                    rowNumber = dgvCustomerPledgeDetails.CurrentCell.RowIndex;
                    if (rowNumber > -1)
                    {
                        string strShopCode = dgvCustomerPledgeDetails.Rows[rowNumber].Cells["ShopCode"].Value.ToString();
                        string strBillNumber = dgvCustomerPledgeDetails.Rows[rowNumber].Cells["BillNumber"].Value.ToString();
                        // Same flow as the "with shop" item, but records that the customer took
                        // the ticket.
                        PledgeClass.setPawnTicketStatus(strShopCode, strBillNumber, "CUSTOMER TAKEN");
                        object[] arguments = { tbxCustomerCode.Text };
                        backgroundWorker1.RunWorkerAsync(arguments);
                    }
                }
            }
        }

        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog fil = new OpenFileDialog();
            fil.Filter = "All Images|*.BMP;*.DIB;*.RLE;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.TIF;*.TIFF;*.PNG";
            fil.Title = "Select the picture";

            // The preview code after this block runs whether or not a file was picked, so a
            // cancelled dialog still shows any photo already stored for this bill.
            if (fil.ShowDialog() == DialogResult.OK)
            {
                if (fil.CheckFileExists)
                {
                    // Every image, whatever its format, is copied under a ".png" name built from
                    // bill number and shop code. The bytes are not converted, and overwrite is
                    // true, so picking again replaces the earlier photo.
                    string destFile = FormMain.startUpPath + "Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png";
                    File.Copy(fil.FileName, destFile, true);
                    // Clears the read-only flag the source may have carried, so the close
                    // handler's File.Delete and later overwrites are not refused.
                    File.SetAttributes(destFile, File.GetAttributes(destFile) & ~FileAttributes.ReadOnly);

                    string hist = string.Empty;

                }
                else
                {
                    MessageBox.Show("file does not exist");
                }
            }//opendailog ends

            if (File.Exists(FormMain.startUpPath + "Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png"))
            {
                // The file is read through a stream that closes at the end of the using block, so
                // the stored photo is not left locked.
                using (FileStream strem_4 = new FileStream(FormMain.startUpPath + "Photos\\Jewels\\" + tbxBillNumber.Text + " " + cbShopCodes.Text + ".png", FileMode.Open, FileAccess.Read))
                {
                    using (System.Drawing.Image img = System.Drawing.Image.FromStream(strem_4))
                    {
                        // Image.FromStream needs its stream alive for the image's lifetime, so the
                        // picture is copied into a new Bitmap that stays valid after the stream
                        // and image are disposed.
                        pbJewelPhoto.Image = new Bitmap(img);
                    }
                    strem_4.Dispose();
                }
            }
        }

        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }
        private void btnViewInterestScheme_Click(object sender, EventArgs e)
        {
            // Only a non-blank scheme that exactly matches a list item is opened, read-only, in
            // view mode.
            if (cbInterestScheme.Text.Trim() != "")
            {
                if (cbInterestScheme.Items.Contains(cbInterestScheme.Text))
                {
                    FormIntSettingAddEdit frm = new FormIntSettingAddEdit("VIEW", cbInterestScheme.Text);
                    frm.ShowDialog();
                }
            }
        }

        private void cbInterestScheme_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            

            // Typed text that matches no list item is replaced by the first scheme. SelectedIndex
            // = 0 throws ArgumentOutOfRangeException if the list is empty.
            if (!cbInterestScheme.Items.Contains(cbInterestScheme.Text))
            {
                cbInterestScheme.SelectedIndex = 0;
            }
        }

        private void exportToExcelOption1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid only after the user confirms with Yes.
            if (DialogResult.Yes == MessageBox.Show("Export to Excell", "Are you sure ??", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                ExportToExcel.exportToExcel(dgvCustomerPledgeDetails, dgvCustomerPledgeDetails.Name, FormMain.username);
            }
        }
        private void exportToExcelOption2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The grid's name becomes the file name. If DataSource is not a DataTable, for
                // example a DataView, the "as" cast yields null and that null is what gets
                // exported.
                ExportToExcel11.CreateExcelFile.CreateExcelDocument(dgvCustomerPledgeDetails.DataSource as DataTable, fd.SelectedPath + "\\" + dgvCustomerPledgeDetails.Name + ".xlsx");
            }
        }
        private void exportToExcelOption3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Writes to a fixed "PendingPledge.xlsx" in the chosen folder, replacing the file
                // name used by option 2.
                Classes.Excel_Classes.ExportToExcelUsingEPPlus.ExportToExcel4(dgvCustomerPledgeDetails.DataSource as DataTable, fd.SelectedPath + "\\PendingPledge.xlsx");
            }
        }
        private void bwPrintPledge_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Expects an object array holding the concatenated bill numbers at index 0 and the
            // customer code at index 1.
            object[] arguments = (object[])e.Argument;

            string BillNumbersConcatenated = arguments[0].ToString();
            string custCode = arguments[1].ToString();
            // The array is handed on unchanged, so the completed handler receives the same two
            // values for printing.
            e.Result = arguments;
        }

        /// <summary>
        /// Copies the interest scheme properties of each checked row's scheme
        /// into every DataRow bound to the currently-checked rows in dgvCustomerPledgeDetails.
        ///   - Grabs DataTable ref once before the loop
        ///   - Caches scheme rows per distinct scheme name
        ///   - Pre-resolves column references once before the loop
        ///   - Two-pass selection: cheap bool filter first, then DataBoundItem only for hits
        /// </summary>
        private void ApplySchemeProperties()
        {
            // ── 1. Hit the underlying DataTable once ──────────────────────────────
            DataTable tbl =
                (dgvCustomerPledgeDetails.DataSource as DataTable) ??
                (dgvCustomerPledgeDetails.DataSource as DataView)?.Table;

            // Nothing happens unless the grid is bound to a DataTable or a DataView over one.
            if (tbl == null) return;

            // ── 2. Resolve column references once (not per-row) ───────────────────
            DataColumn colScheme = tbl.Columns["InterestScheme"];
            // Target columns are looked up by name once. If any is missing, the reference is null
            // and the later row[...] assignment throws inside the try.
            DataColumn colMinInt = tbl.Columns["MinimumOneMonthInterest"];
            DataColumn colRedFM = tbl.Columns["ReduceFirstMonthInterest"];
            DataColumn colDaysInt = tbl.Columns["DaysInterestSetting"];
            DataColumn colCalcComp = tbl.Columns["CalculateCompoundInterest"];
            DataColumn colCompAfter = tbl.Columns["StartCompoundingAfter"];
            DataColumn colCompIntvl = tbl.Columns["CompoundingInterval"];
            DataColumn colReducePartPay = tbl.Columns["ReduceInterestForPartPayment"];
            DataColumn colRateSlabs = tbl.Columns["RateOfInterestSlabs"];

            // ── 3. Two-pass selection: cheap bool filter first ────────────────────
            int colSelectIndex = dgvCustomerPledgeDetails.Columns["colSelect"].Index;
            // Capacity is set to the grid's row count, the most rows that can be checked, so the
            // list never regrows.
            var checkedRows = new List<DataRow>(dgvCustomerPledgeDetails.Rows.Count);

            foreach (DataGridViewRow gridRow in dgvCustomerPledgeDetails.Rows)
            {
                if (gridRow.IsNewRow) continue;
                object cellVal = gridRow.Cells[colSelectIndex].Value;
                // Only a real boolean true counts as checked; null or DBNull in an untouched
                // checkbox cell counts as unchecked.
                bool isChecked = (cellVal is bool && (bool)cellVal);
                if (isChecked &&
                    gridRow.DataBoundItem is DataRowView drv)
                {
                    checkedRows.Add(drv.Row);
                }
            }

            // With no checked rows, the grid is never detached and nothing is written.
            if (checkedRows.Count == 0) return;

            // ── 4. Per-scheme cache ───────────────────────────────────────────────
            var schemeCache =
                new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);

            // ── Detach grid, load into DataTable, reattach ────────────────────────
            object currentDataSource = dgvCustomerPledgeDetails.DataSource;
            // Binding is saved so the grid can be rebound to exactly the same source after the
            // edits.
            string currentDataMember = dgvCustomerPledgeDetails.DataMember;

            dgvCustomerPledgeDetails.SuspendLayout();
            // Unbinding stops the grid from reacting to every cell write; the finally block
            // rebinds it.
            dgvCustomerPledgeDetails.DataSource = null;


            // BeginLoadData turns off notifications, index upkeep and constraint checks until
            // EndLoadData.
            tbl.BeginLoadData();
            try
            {
                foreach (DataRow row in checkedRows)
                {
                    // Each row keeps its own scheme name; only that scheme's properties are copied
                    // into it.
                    string schemeName = row[colScheme]?.ToString();


                    // Lookups go through the per-scheme dictionary, so rows sharing a scheme reuse
                    // one source row. A null result leaves that row unchanged.
                    DataRow src = GetCachedScheme(schemeName, ref schemeCache);
                    if (src == null) continue;

                    // Source columns are read by name, so every scheme row must have all eight of
                    // these columns.
                    row[colMinInt] = src["MinimumOneMonthInterest"];
                    row[colRedFM] = src["ReduceFirstMonthInterest"];
                    row[colDaysInt] = src["DaysInterestSetting"];
                    row[colCalcComp] = src["CalculateCompoundInterest"];
                    row[colCompAfter] = src["StartCompoundingAfter"];
                    row[colCompIntvl] = src["CompoundingInterval"];
                    row[colReducePartPay] = src["ReduceInterestForPartPayment"];
                    row[colRateSlabs] = src["RateOfInterestSlabs"];
                }
            }
            finally
            {
                // ← always reattach, even if an exception occurred
                tbl.EndLoadData();
                // Restores the saved binding; a null DataMember is replaced by an empty string.
                dgvCustomerPledgeDetails.DataSource = currentDataSource;
                dgvCustomerPledgeDetails.DataMember = currentDataMember ?? string.Empty;
                dgvCustomerPledgeDetails.ResumeLayout();
            }
         
        }

        private void calculateInterestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Scheme properties are copied into the checked rows first, so the recalculation that
            // follows works on the updated settings.
            ApplySchemeProperties();

            WaitWindow.Show(this.getPendingPledges, "Interest Calculation in progress...Please Wait");
            // Runs after WaitWindow.Show returns, as the second stage of the pending-pledge load.
            getpendingpledgepart2();
        }

        private void cbType_Validated(object sender, EventArgs e)
        {
            cbType.DroppedDown = false;
        }

        private void cbInterestScheme_Enter(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.DroppedDown)
            {
                // Queued with BeginInvoke so the list drops down after focus handling for Enter
                // finishes, not during it.
                this.BeginInvoke((Action)(() => cb.DroppedDown = true));
            }
        }

        private void cbInterestScheme_Validated(object sender, EventArgs e)
        {
            cbInterestScheme.DroppedDown = false;
        }

        private void dgvCustomerPledgeDetails_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Making a combo cell current on mouse-down lets the mouse-up handler start editing
            // that same cell.
            if (e.RowIndex >= 0 && dgvCustomerPledgeDetails.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                dgvCustomerPledgeDetails.CurrentCell = dgvCustomerPledgeDetails.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void FormPledgePledge_Shown(object sender, EventArgs e)
        {
            cbShopCodes.Select();
           
        }
        private void updateInterestSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            updateInterestSchemeInDatabase();
        }
        private void dgvCustomerPledgeDetails_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvCustomerPledgeDetails.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                // Enters edit mode and opens the list right away, so one click shows the choices
                // instead of needing a second click.
                dgvCustomerPledgeDetails.BeginEdit(true);
                // EditingControl is a ComboBox only for combo cells in edit mode; if BeginEdit
                // failed it is null and nothing opens.
                ComboBox comboBox = dgvCustomerPledgeDetails.EditingControl as ComboBox;
                if (comboBox != null)
                {
                    comboBox.DroppedDown = true;
                }
            }
        }
        private void tbxBillNumber_DoubleClick(object sender, EventArgs e)
        {
            tbxBillNumber.Enabled = true;
        }

        private void bwPrintPledge_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            object[] arguments = (object[])e.Result;

            string BillNumbersConcatenated = arguments[0].ToString();
            string custCode = arguments[1].ToString();
            // Printing runs here, on the completed handler, with the two values DoWork passed
            // through.
            printPledge(BillNumbersConcatenated, custCode);
            
        }

        private void btnOldNumberSearch_Click(object sender, EventArgs e)
        {
            // Toggles the pending-pledges grid: load it if hidden, otherwise hide it and send
            // focus back to the old bill number box.
            if (dgvPendingPledges.Visible == false)
            {
                getPendingPledge(tbxCustomerCode.Text.Trim());
            }
            else
            {
                dgvPendingPledges.Visible = false;
                tbxOldBillNumber.Select();
            }
        }

        private void chbPrintOfficeCopy_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                // Enter moves forward and Up moves back, matching the keyboard path through the
                // print options to Save.
                chbPrintCustomerCopy.Focus();
            }
            else if(e.KeyCode==Keys.Up)
            {
                tbxTotalInterest.Select();
            }
        }

        private void chbPrintCustomerCopy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }

        private void chbPrintOfficeCopy_Enter(object sender, EventArgs e)
        {
            // Only new pledges get the default from settings; either "YES" setting ticks the box
            // when it gains focus. Other forms keep the box's current state.
            if(this.formType == "NEW PLEDGE")
            {
                if (FormMain.strPrintOfficeCopy == "YES AFTER ASKING" | FormMain.strPrintOfficeCopy == "YES WITHOUT ASKING")
                {
                    chbPrintOfficeCopy.Checked = true;
                }
            }
            // Green marks the focused checkbox; the Leave handlers below set each one's resting
            // color.
            chbPrintOfficeCopy.BackColor = Color.GreenYellow;
        }

        private void chbPrintCustomerCopy_Enter(object sender, EventArgs e)
        {
            if (this.formType == "NEW PLEDGE")
            {
                if (FormMain.strPrintCustomerCopy == "YES AFTER ASKING" | FormMain.strPrintCustomerCopy == "YES WITHOUT ASKING")
                {
                    chbPrintCustomerCopy.Checked = true;
                }
            }
            chbPrintCustomerCopy.BackColor = Color.GreenYellow;
        }

        private void chbPrintOfficeCopy_Leave(object sender, EventArgs e)
        {
            chbPrintOfficeCopy.BackColor = Color.Transparent;
        }

        private void chbPrintCustomerCopy_Leave(object sender, EventArgs e)
        {
            chbPrintCustomerCopy.BackColor = Color.Azure;
        }

        private void glassButton1_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs once the empty DoWork finishes, loading report menus, interest settings and the
            // change-scheme menu on the UI thread.
            getReportTypesNotice();
            getReportTypesCustomerReports();
            getInterestSetting();
            populateChangeInterestSchemeToolstripMenu();
        }

        private void cbShopCodes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.formType == "NEW PLEDGE")
                {
                    // Focus moves on only after a shop code is entered. New pledges go to the
                    // customer name; other modes go to the bill number, with the caret at its end.
                    if (cbShopCodes.Text != "")
                    {
                        tbxCustomerName.Select();
                    }
                }
                else
                {
                    if (this.cbShopCodes.Text != "")
                    {
                       tbxBillNumber.SelectionStart = tbxBillNumber.Text.Length;
                        tbxBillNumber.Select();
                    }
                }
            }
        }

        private void dgvCustomerDetails_Leave(object sender, EventArgs e)
        {
            dgvCustomerDetails.ClearSelection();
        }

        private void cbType_Leave(object sender, EventArgs e)
        {
            cbType.ForeColor = Color.Black;
            cbType.BackColor = Color.White;

            if (!cbType.Items.Contains(cbType.Text))
            {
                cbType.SelectedIndex = 0;
            }
        }

        private void dgvArticles_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgvArticles.CurrentCell != null)
            {
                // The style belongs to the cell and is not reset when the current cell moves, so
                // each visited cell stays green.
                dgvArticles.CurrentCell.Style.BackColor = Color.GreenYellow;
            }
        }

        private void tt_Click(object sender, EventArgs e)
        {
            // Menu item text is the report name; after printing it is written to LastUsed.txt,
            // which is overwritten each time and so keeps only the latest choice.
            printcustomerDetails((sender as ToolStripMenuItem).Text);

            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Reports\CustomerReports\All\LastUsed.txt"), (sender as ToolStripMenuItem).Text);
        }
        private void t_Click(object sender, EventArgs e)
        {
            printNotice((sender as ToolStripMenuItem).Text);
            // Same pattern for notices, recording the last notice name in its own LastUsed.txt.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Reports\Notice\LastUsed.txt"), (sender as ToolStripMenuItem).Text);
        }

		private void changeInterestToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The clicked menu item's text is the scheme name to apply to every checked row.
			string strSchemeName = (sender as ToolStripMenuItem).Text;

			DataTable dt = PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_DataTable_get_Record_For_This_Scheme(strSchemeName);
			// An unknown scheme leaves the rows untouched; when several records match, only the
			// first is used.
			if (dt.Rows.Count == 0) return;
			DataRow src = dt.Rows[0];

			// ── Get the DataTable directly ────────────────────────────────────────
			DataTable tbl =
				(dgvCustomerPledgeDetails.DataSource as DataTable) ??
				(dgvCustomerPledgeDetails.DataSource as DataView)?.Table;
			// Same binding requirement as ApplySchemeProperties: a DataTable, or a DataView over
			// one.
			if (tbl == null) return;

			// ── Resolve column references once ────────────────────────────────────
			int colSelectIndex = dgvCustomerPledgeDetails.Columns["colSelect"].Index;

			// ── Collect checked rows, preferring DataBoundItem ────────────────────
			var checkedRows = new List<DataRow>(dgvCustomerPledgeDetails.Rows.Count);
			foreach (DataGridViewRow gridRow in dgvCustomerPledgeDetails.Rows)
			{
				if (gridRow.IsNewRow) continue;
				object cellVal = gridRow.Cells[colSelectIndex].Value;
				bool isChecked = (cellVal is bool && (bool)cellVal);
				if (isChecked &&
					gridRow.DataBoundItem is DataRowView drv)
				{
					checkedRows.Add(drv.Row);
				}
			}

			// Returns before any write when nothing is checked.
			if (checkedRows.Count == 0) return;

			// ── Resolve column references ─────────────────────────────────────────
			DataColumn colScheme = tbl.Columns["InterestScheme"];
			DataColumn colMinInt = tbl.Columns["MinimumOneMonthInterest"];
			DataColumn colRedFM = tbl.Columns["ReduceFirstMonthInterest"];
			DataColumn colDaysInt = tbl.Columns["DaysInterestSetting"];
			DataColumn colCalcComp = tbl.Columns["CalculateCompoundInterest"];
			DataColumn colCompAfter = tbl.Columns["StartCompoundingAfter"];
			DataColumn colCompIntvl = tbl.Columns["CompoundingInterval"];
			DataColumn colReducePartPay = tbl.Columns["ReduceInterestForPartPayment"];
			DataColumn colRateSlabs = tbl.Columns["RateOfInterestSlabs"];

			// ── Cache src values ──────────────────────────────────────────────────
			string val_Scheme = strSchemeName;
			// All rows get the same values, so they are read once from the scheme record instead
			// of once per row.
			object val_MinInt = src["MinimumOneMonthInterest"];
			object val_RedFM = src["ReduceFirstMonthInterest"];
			object val_DaysInt = src["DaysInterestSetting"];
			object val_CalcComp = src["CalculateCompoundInterest"];
			object val_CompAfter = src["StartCompoundingAfter"];
			object val_CompIntvl = src["CompoundingInterval"];
			object val_ReducePartPay = src["ReduceInterestForPartPayment"];
			object val_RateSlabs = src["RateOfInterestSlabs"];

			// ── Detach grid, load into clean DataTable, reattach ──────────────────
			object currentDataSource = dgvCustomerPledgeDetails.DataSource;
			string currentDataMember = dgvCustomerPledgeDetails.DataMember;

			dgvCustomerPledgeDetails.SuspendLayout();
			dgvCustomerPledgeDetails.DataSource = null;

			tbl.BeginLoadData();
			try
			{
				foreach (DataRow row in checkedRows)
				{
					// Unlike ApplySchemeProperties, the scheme name is overwritten too, moving
					// each checked row onto the chosen scheme.
					row[colScheme] = val_Scheme;
					row[colMinInt] = val_MinInt;
					row[colRedFM] = val_RedFM;
					row[colDaysInt] = val_DaysInt;
					row[colCalcComp] = val_CalcComp;
					row[colCompAfter] = val_CompAfter;
					row[colCompIntvl] = val_CompIntvl;
					row[colReducePartPay] = val_ReducePartPay;
					row[colRateSlabs] = val_RateSlabs;
				}
			}
			finally
			{
				tbl.EndLoadData();
				dgvCustomerPledgeDetails.DataSource = currentDataSource;
				dgvCustomerPledgeDetails.DataMember = currentDataMember ?? string.Empty;
				dgvCustomerPledgeDetails.ResumeLayout();
				// Called after rebinding, which can rebuild the grid's columns, so columns meant
				// to be hidden are hidden again.
				hideColumns();
			}

			// ── Recalculate interest ──────────────────────────────────────────────
			WaitWindow.Show(this.getPendingPledges, "Interest Calculation in progress...Please Wait");
			// Interest is recalculated so totals reflect the new scheme.
			getpendingpledgepart2();
		}


		private void tbxOldBillNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                cbType.Select();
            }
        }

        private void btnSave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                tbxTotalInterest.Select();
            }
        }

        private void tbxBillDate_Leave(object sender, EventArgs e)
        {
            tbxBillDate.BackColor = Color.White;
            tbxBillDate.ForeColor = Color.Black;
        }
        private void getColumnWidthAndPopulateColumnWidthMenuStrip()
        {
            try
            {
                // Get all enum names as strings
                string[] columnWidthOptions = Enum.GetNames(typeof(DataGridViewAutoSizeColumnsMode));
                // The saved mode decides which menu entry is highlighted.
                DataGridViewAutoSizeColumnsMode selectedMode = FormMain.PledgeScreenColumnWidthSetting;

                // Clear existing items
                ChangeColumnWidthToolStripMenuItem.DropDownItems.Clear();

                // Add new items dynamically
                foreach (string option in columnWidthOptions)
                {
                    // One entry per DataGridViewAutoSizeColumnsMode name, seven in all, from None
                    // to Fill.
                    ToolStripMenuItem item = new ToolStripMenuItem(option);
                    ChangeColumnWidthToolStripMenuItem.DropDownItems.Add(item);
                }

                // Highlight selected option & attach event
                foreach (ToolStripMenuItem item in ChangeColumnWidthToolStripMenuItem.DropDownItems)
                {
                    if (item.Text == selectedMode.ToString())
                    {
                        item.ForeColor = Color.Blue;
                    }
                    // Every entry, including the highlighted one, shares the same click handler.
                    item.Click += t1_Click; // Attach Click Event
                }
            }
            catch (Exception ex)
            {
                // A failure is shown to the user and in the exception form rather than stopping
                // the caller.
                MessageBox.Show("Error while trying to get column width settings");
                FormDisplayException frm = new FormDisplayException(ex);
                frm.Show();
            }
        }
        private void t1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedItem = sender as ToolStripMenuItem;
            // The raw text is stored before parsing; entries come from enum names, so TryParse
            // succeeds for them.
            FormMain.strPledgeScreenColumnWidthSetting = clickedItem.Text;

            
            

            if (Enum.TryParse(clickedItem.Text, out DataGridViewAutoSizeColumnsMode selectedMode))
            {
                // Apply the selected AutoSizeColumnsMode
                dgvCustomerPledgeDetails.AutoSizeColumnsMode = selectedMode;
                // The grid is resized first, then the choice is saved so later menu builds
                // highlight it.
                updateColumnWidth(selectedMode);
            }
        }
        private void updateColumnWidth( DataGridViewAutoSizeColumnsMode mode)
        {
            string StatusValue = string.Empty;

            // Persists the mode's enum name through the settings store under the pledge-screen
            // column-width key.
            string settingValue = SettingNewClass.editRow(SettingNames.strPledgeScreenColumnWidthSetting, mode.ToString());
            // The in-memory dictionary and the typed setting are updated too, so this session sees
            // the new value without reloading settings.
            FormMain.dictSettings[SettingNames.strPledgeScreenColumnWidthSetting] = mode.ToString();
            FormMain.PledgeScreenColumnWidthSetting = mode;
        }
    }
}
