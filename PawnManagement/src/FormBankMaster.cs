/*
 * Shows tblBankMaster, ordered by code, in a read-only grid. Clicking a row loads that code again
 * through BankMasterClass into the code box, type list and Active box. Add and Update both go
 * through save, which binds the type, the active flag as 1 or 0 and the trimmed code, and then
 * refreshes the grid whether or not the command succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Bank > Bank/Potli Master: the bank and khaatho codes that pledges are kept with. Add refuses
    /// a code that exists (BankMasterClass); Update changes the picked code's type and whether it is
    /// active. Only active codes are offered by the bank and khaatho screens.
    /// </summary>
    public class FormBankMaster : Form
    {
        private Label lblBankCode;
        private TextBox tbxBankCode;
        private Label lblType;
        private ComboBox cbType;
        private CheckBox chbActive;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnUpdate;
        private DataGridView dgvBankMaster;

        public FormBankMaster()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormBankMaster_Load(object sender, EventArgs e)
        {
            // BANK is selected by default, so a new code gets that type unless it is changed.
            cbType.Items.AddRange(new object[] { "BANK", "KHAATHO" });
            cbType.SelectedIndex = 0;
            refreshGrid();
        }

        void refreshGrid()
        {
            string strError = "";
            dgvBankMaster.DataSource = SQLHelper.GetDataTable("select BankCode, Type, Active from tblBankMaster order by BankCode", ref strError);
        }

        private void dgvBankMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // The row is read again from the database by its code, not taken from the grid cells.
            DataTable dt = BankMasterClass.getDataForThisBankCode(dgvBankMaster.Rows[e.RowIndex].Cells["BankCode"].Value.ToString());
            if (dt != null && dt.Rows.Count > 0)
            {
                tbxBankCode.Text = dt.Rows[0]["BankCode"].ToString();
                cbType.Text = dt.Rows[0]["Type"].ToString();
                // Active is stored as 1 or 0; any other stored value shows as unchecked.
                chbActive.Checked = dt.Rows[0]["Active"].ToString() == "1";
            }
        }

        /// <summary>
        /// Adds the code, or with strQuery an update, with type and active as the boxes show them.
        /// </summary>
        void save(string strQuery)
        {
            string strError = "";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();
            lstParameters.Add(new OleDbParameter("Type", cbType.Text));
            // Parameters are added in the order Type, Active, BankCode, which matches the insert's
            // column list and the update, where BankCode comes last in the where clause.
            lstParameters.Add(new OleDbParameter("Active", chbActive.Checked ? 1 : 0));
            lstParameters.Add(new OleDbParameter("BankCode", tbxBankCode.Text.Trim()));
            // Success means at least one row was affected, so an update that matches no code is
            // reported as an error.
            if (SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParameters, ref strError) != "Done")
                MessageBox.Show("Error..Kindly retry" + Environment.NewLine + strError);
            refreshGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A blank code only moves focus to the box, with no message; the box forces upper
            // case, and the duplicate check uses the trimmed text.
            if (tbxBankCode.Text.Trim() == "")
                tbxBankCode.Select();
            else if (BankMasterClass.return_True_If_BankCode_AlreadyExists(tbxBankCode.Text.Trim()))
                MessageBox.Show("Bank code already exists");
            else
                save("insert into tblBankMaster (Type, Active, BankCode) values (@Type, @Active, @BankCode)");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Update runs only for a code that already exists; otherwise the click does nothing
            // and shows no message. The code itself is never changed here, only its type and
            // active flag.
            if (BankMasterClass.return_True_If_BankCode_AlreadyExists(tbxBankCode.Text.Trim()))
                save("update tblBankMaster set Type = @Type, Active = @Active where BankCode = @BankCode");
        }

        private void InitializeComponent()
        {
            this.lblBankCode = new System.Windows.Forms.Label();
            this.tbxBankCode = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.chbActive = new System.Windows.Forms.CheckBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnUpdate = new Glass.GlassButton();
            this.dgvBankMaster = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBankCode
            // 
            this.lblBankCode.AutoSize = true;
            this.lblBankCode.Location = new System.Drawing.Point(12, 15);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Text = "Bank Code";
            // 
            // tbxBankCode
            // 
            this.tbxBankCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxBankCode.Location = new System.Drawing.Point(132, 12);
            this.tbxBankCode.Name = "tbxBankCode";
            this.tbxBankCode.Size = new System.Drawing.Size(200, 20);
            this.tbxBankCode.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 41);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Location = new System.Drawing.Point(132, 38);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(200, 20);
            this.cbType.TabIndex = 1;
            // 
            // chbActive
            // 
            this.chbActive.Checked = true;
            this.chbActive.Location = new System.Drawing.Point(132, 64);
            this.chbActive.Name = "chbActive";
            this.chbActive.Size = new System.Drawing.Size(100, 20);
            this.chbActive.TabIndex = 2;
            this.chbActive.Text = "Active";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 92);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 36);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(120, 92);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 36);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "UPDATE";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // dgvBankMaster
            // 
            this.dgvBankMaster.AllowUserToAddRows = false;
            this.dgvBankMaster.ReadOnly = true;
            this.dgvBankMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBankMaster.Location = new System.Drawing.Point(12, 138);
            this.dgvBankMaster.Name = "dgvBankMaster";
            this.dgvBankMaster.Size = new System.Drawing.Size(576, 300);
            this.dgvBankMaster.TabIndex = 5;
            this.dgvBankMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBankMaster_CellClick);
            // 
            // FormBankMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.lblBankCode);
            this.Controls.Add(this.tbxBankCode);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.chbActive);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dgvBankMaster);
            this.Name = "FormBankMaster";
            this.Text = "Bank/Potli Master";
            this.Load += new System.EventHandler(this.FormBankMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
