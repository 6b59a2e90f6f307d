/*
 * Keeps the khaatho list and edits it by shop, khaatho and bill. Load fills both lists and the
 * grid. Clicking a row copies its values into the boxes, so Release or Delete then act on that
 * record. Each button checks the boxes and asks KhathoClass for the statement text, returned
 * through ref, and its parameters. run executes them and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Bank > Khaatho: pledges kept with a khaatho account (tblBankMaster type KHAATHO). Add records
    /// a bill with its date and weight, Release stamps its release date, Delete removes it; the
    /// statements come from KhathoClass.
    /// </summary>
    public class FormKhaatho : Form
    {
        private Label lblShopCodes;
        private ComboBox cbShopCodes;
        private Label lblBankCode;
        private ComboBox cbBankCode;
        private Label lblPledgeBillNumber;
        private TextBox tbxPledgeBillNumber;
        private Label lblPledgeDate;
        private TextBox tbxPledgeDate;
        private Label lblWeight;
        private TextBox tbxWeight;
        private Label lblReleaseDate;
        private TextBox tbxReleaseDate;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnRelease;
        private Glass.GlassButton btnDelete;
        private DataGridView dgvKhaatho;

        public FormKhaatho()
        {
            InitializeComponent();
        }

        private void FormKhaatho_Load(object sender, EventArgs e)
        {
            cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            cbShopCodes.Text = ShopDetailsClass.getDefaultLicenseCode();
            cbBankCode.Items.AddRange(BankMasterClass.return_List_getBankCode_Only_Khaatho().ToArray());
            // With no khaatho account the list stays empty, and entriesMade then blocks every
            // action.
            if (cbBankCode.Items.Count > 0) cbBankCode.SelectedIndex = 0;
            refreshGrid();
        }

        void refreshGrid()
        {
            // Reloaded after every statement, whether or not it succeeded, so the grid shows what
            // the table now holds.
            dgvKhaatho.DataSource = KhathoClass.return_DataTable_getCompleteTable();
        }

        private void dgvKhaatho_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives index -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvKhaatho.Rows[e.RowIndex];
            // The column names must match those of the table KhathoClass returns; the release date
            // box is not filled from the row.
            cbShopCodes.Text = row.Cells["ShopCode"].Value.ToString();
            cbBankCode.Text = row.Cells["BankCode"].Value.ToString();
            tbxPledgeBillNumber.Text = row.Cells["PledgeBillNumber"].Value.ToString();
            tbxWeight.Text = row.Cells["Weight"].Value.ToString();
            DateTime dtPledge;
            // A stored value with a time part is shown as day/month/year only; one that does not
            // parse leaves the box empty.
            tbxPledgeDate.Text = DateTime.TryParse(row.Cells["PledgeDate"].Value.ToString(), out dtPledge) ? dtPledge.ToString("dd/MM/yyyy") : "";
        }

        /// <summary>
        /// Runs a statement that KhathoClass builds and refreshes the list.
        /// </summary>
        void run(string strQuery, List<OleDbParameter> lstParameters)
        {
            string strError = "";
            // Any result other than "Done" counts as failure, and the text RunCommand wrote into
            // strError is shown.
            if (SQLHelper.RunCommand(strQuery, lstParameters, ref strError) != "Done")
                MessageBox.Show("Error..Kindly retry" + Environment.NewLine + strError);
            refreshGrid();
        }

        bool entriesMade()
        {
            // Only these three identify a record; dates and weight are checked by the action that
            // needs them.
            if (cbShopCodes.Text.Trim() == "" || cbBankCode.Text.Trim() == "" || tbxPledgeBillNumber.Text.Trim() == "")
            {
                MessageBox.Show("Select the shop, the khaatho and the bill number");
                return false;
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            // When the date check fails, focus goes back to the date box and nothing is saved.
            if (!PawnManagementClass.checkForValidateDate(tbxPledgeDate.Text.Trim()))
            {
                tbxPledgeDate.Select();
                return;
            }
            string strQuery = "";
            // An empty weight is sent as "0"; the release date box is not used when adding.
            List<OleDbParameter> lstParameters = KhathoClass.return_OldedbParameters_Add_tblKhaatho(cbShopCodes.Text.Trim(), tbxPledgeBillNumber.Text.Trim(),
                tbxPledgeDate.Text.Trim(), cbBankCode.Text.Trim(), tbxWeight.Text.Trim() == "" ? "0" : tbxWeight.Text.Trim(), "", ref strQuery);
            run(strQuery, lstParameters);
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            if (!PawnManagementClass.checkForValidateDate(tbxReleaseDate.Text.Trim()))
            {
                tbxReleaseDate.Select();
                return;
            }
            string strQuery = "";
            // Only shop, khaatho, bill and release date are sent; pledge date and weight are left
            // as stored.
            List<OleDbParameter> lstParameters = KhathoClass.return_OledbParameters_Release_From_tblKhaatho(cbShopCodes.Text.Trim(), cbBankCode.Text.Trim(),
                tbxPledgeBillNumber.Text.Trim(), tbxReleaseDate.Text.Trim(), ref strQuery);
            run(strQuery, lstParameters);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            // Only Yes goes on; No leaves the record as it is.
            if (DialogResult.Yes != MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo)) return;
            string strQuery = "";
            // The record is matched by shop, khaatho and bill, so the row clicked last (or the
            // boxes as typed) decides what is removed.
            List<OleDbParameter> lstParameters = KhathoClass.return_OledbParameters_Delete_From_tblKhaatho(cbShopCodes.Text.Trim(), cbBankCode.Text.Trim(),
                tbxPledgeBillNumber.Text.Trim(), ref strQuery);
            run(strQuery, lstParameters);
        }

        private void InitializeComponent()
        {
            this.lblShopCodes = new System.Windows.Forms.Label();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.lblBankCode = new System.Windows.Forms.Label();
            this.cbBankCode = new System.Windows.Forms.ComboBox();
            this.lblPledgeBillNumber = new System.Windows.Forms.Label();
            this.tbxPledgeBillNumber = new System.Windows.Forms.TextBox();
            this.lblPledgeDate = new System.Windows.Forms.Label();
            this.tbxPledgeDate = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.tbxWeight = new System.Windows.Forms.TextBox();
            this.lblReleaseDate = new System.Windows.Forms.Label();
            this.tbxReleaseDate = new System.Windows.Forms.TextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnRelease = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.dgvKhaatho = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKhaatho)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShopCodes
            // 
            this.lblShopCodes.AutoSize = true;
            this.lblShopCodes.Location = new System.Drawing.Point(12, 15);
            this.lblShopCodes.Name = "lblShopCodes";
            this.lblShopCodes.Text = "Shop Code";
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShopCodes.Location = new System.Drawing.Point(132, 12);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(200, 20);
            this.cbShopCodes.TabIndex = 0;
            // 
            // lblBankCode
            // 
            this.lblBankCode.AutoSize = true;
            this.lblBankCode.Location = new System.Drawing.Point(12, 41);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Text = "Khaatho";
            // 
            // cbBankCode
            // 
            this.cbBankCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBankCode.Location = new System.Drawing.Point(132, 38);
            this.cbBankCode.Name = "cbBankCode";
            this.cbBankCode.Size = new System.Drawing.Size(200, 20);
            this.cbBankCode.TabIndex = 1;
            // 
            // lblPledgeBillNumber
            // 
            this.lblPledgeBillNumber.AutoSize = true;
            this.lblPledgeBillNumber.Location = new System.Drawing.Point(12, 67);
            this.lblPledgeBillNumber.Name = "lblPledgeBillNumber";
            this.lblPledgeBillNumber.Text = "Pledge Bill Number";
            // 
            // tbxPledgeBillNumber
            // 
            this.tbxPledgeBillNumber.Location = new System.Drawing.Point(132, 64);
            this.tbxPledgeBillNumber.Name = "tbxPledgeBillNumber";
            this.tbxPledgeBillNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxPledgeBillNumber.TabIndex = 2;
            // 
            // lblPledgeDate
            // 
            this.lblPledgeDate.AutoSize = true;
            this.lblPledgeDate.Location = new System.Drawing.Point(12, 93);
            this.lblPledgeDate.Name = "lblPledgeDate";
            this.lblPledgeDate.Text = "Pledge Date";
            // 
            // tbxPledgeDate
            // 
            this.tbxPledgeDate.Location = new System.Drawing.Point(132, 90);
            this.tbxPledgeDate.Name = "tbxPledgeDate";
            this.tbxPledgeDate.Size = new System.Drawing.Size(200, 20);
            this.tbxPledgeDate.TabIndex = 3;
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(12, 119);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "Weight";
            // 
            // tbxWeight
            // 
            this.tbxWeight.Location = new System.Drawing.Point(132, 116);
            this.tbxWeight.Name = "tbxWeight";
            this.tbxWeight.Size = new System.Drawing.Size(200, 20);
            this.tbxWeight.TabIndex = 4;
            // 
            // lblReleaseDate
            // 
            this.lblReleaseDate.AutoSize = true;
            this.lblReleaseDate.Location = new System.Drawing.Point(12, 145);
            this.lblReleaseDate.Name = "lblReleaseDate";
            this.lblReleaseDate.Text = "Release Date";
            // 
            // tbxReleaseDate
            // 
            this.tbxReleaseDate.Location = new System.Drawing.Point(132, 142);
            this.tbxReleaseDate.Name = "tbxReleaseDate";
            this.tbxReleaseDate.Size = new System.Drawing.Size(200, 20);
            this.tbxReleaseDate.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 170);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 36);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRelease
            // 
            this.btnRelease.Location = new System.Drawing.Point(120, 170);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(100, 36);
            this.btnRelease.TabIndex = 7;
            this.btnRelease.Text = "RELEASE";
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(228, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvKhaatho
            // 
            this.dgvKhaatho.AllowUserToAddRows = false;
            this.dgvKhaatho.ReadOnly = true;
            this.dgvKhaatho.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKhaatho.Location = new System.Drawing.Point(12, 216);
            this.dgvKhaatho.Name = "dgvKhaatho";
            this.dgvKhaatho.Size = new System.Drawing.Size(776, 222);
            this.dgvKhaatho.TabIndex = 9;
            this.dgvKhaatho.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKhaatho_CellClick);
            // 
            // FormKhaatho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblShopCodes);
            this.Controls.Add(this.cbShopCodes);
            this.Controls.Add(this.lblBankCode);
            this.Controls.Add(this.cbBankCode);
            this.Controls.Add(this.lblPledgeBillNumber);
            this.Controls.Add(this.tbxPledgeBillNumber);
            this.Controls.Add(this.lblPledgeDate);
            this.Controls.Add(this.tbxPledgeDate);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.tbxWeight);
            this.Controls.Add(this.lblReleaseDate);
            this.Controls.Add(this.tbxReleaseDate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRelease);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvKhaatho);
            this.Name = "FormKhaatho";
            this.Text = "Khaatho";
            this.Load += new System.EventHandler(this.FormKhaatho_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKhaatho)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
