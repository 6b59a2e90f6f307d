using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Customers > Manage Remarks: lists every customer remark. Add opens FormRemarksAddEdit for the
    /// customer code typed in, Edit for the selected remark; Delete removes it.
    /// </summary>
    public class FormRemarks : Form
    {
        private Label lblCustomerCode;
        private TextBox tbxCustomerCode;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnEdit;
        private Glass.GlassButton btnDelete;
        private DataGridView dgvRemarks;

        public FormRemarks()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormRemarks_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        void refreshGrid()
        {
            dgvRemarks.DataSource = RemarksClass.return_DataTable_get_Complete_Table();
        }

        string selected(string strColumn)
        {
            return dgvRemarks.CurrentRow == null ? "" : dgvRemarks.CurrentRow.Cells[strColumn].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tbxCustomerCode.Text.Trim() == "")
            {
                MessageBox.Show("Enter the customer code");
                tbxCustomerCode.Select();
                return;
            }
            using (FormRemarksAddEdit frm = new FormRemarksAddEdit("ADD", tbxCustomerCode.Text.Trim()))
                frm.ShowDialog();
            refreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvRemarks.CurrentRow == null) return;
            using (FormRemarksAddEdit frm = new FormRemarksAddEdit("EDIT", selected("CustomerCode"), selected("Id")))
                frm.ShowDialog();
            refreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvRemarks.CurrentRow == null) return;
            if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
            {
                if (!RemarksClass.return_bool_deleteFromtblRemarks(selected("Id")))
                    MessageBox.Show("Error while deleting..Kindly retry");
                refreshGrid();
            }
        }

        private void InitializeComponent()
        {
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnEdit = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.dgvRemarks = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemarks)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 22);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Text = "Customer Code";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxCustomerCode.Location = new System.Drawing.Point(110, 18);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new System.Drawing.Size(150, 20);
            this.tbxCustomerCode.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(270, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 36);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(400, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(120, 36);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(530, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 36);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvRemarks
            // 
            this.dgvRemarks.AllowUserToAddRows = false;
            this.dgvRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRemarks.Location = new System.Drawing.Point(12, 60);
            this.dgvRemarks.Name = "dgvRemarks";
            this.dgvRemarks.ReadOnly = true;
            this.dgvRemarks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemarks.Size = new System.Drawing.Size(776, 378);
            this.dgvRemarks.TabIndex = 4;
            // 
            // FormRemarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblCustomerCode);
            this.Controls.Add(this.tbxCustomerCode);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvRemarks);
            this.Name = "FormRemarks";
            this.Text = "Manage Remarks";
            this.Load += new System.EventHandler(this.FormRemarks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemarks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
