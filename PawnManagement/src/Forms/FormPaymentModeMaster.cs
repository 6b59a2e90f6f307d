/*
 * Lists payment methods from PaymentMethodClass in a read-only grid and acts on the PaymentMethod
 * value of the current row. Add and Edit open FormPaymentMethodAddEdit modally with a mode string,
 * then reload the grid. Delete first asks PaymentsTransactionsClass whether the method is in use,
 * and only then asks for confirmation and deletes.
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Masters > Payment Mode: lists the payment methods. Add and Edit open FormPaymentMethodAddEdit;
    /// Delete removes a method that no bank transaction uses.
    /// </summary>
    public class FormPaymentModeMaster : Form
    {
        private DataGridView dgvPaymentMethods;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnEdit;
        private Glass.GlassButton btnDelete;

        public FormPaymentModeMaster()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormPaymentModeMaster_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        void refreshGrid()
        {
            dgvPaymentMethods.DataSource = PaymentMethodClass.return_Datatable_get_PaymentMethods();
        }

        string selectedPaymentMethod()
        {
            // CurrentRow is null when the grid is empty. The empty string returned then tells Edit
            // and Delete to do nothing. The bound table must have a PaymentMethod column.
            return dgvPaymentMethods.CurrentRow == null ? "" : dgvPaymentMethods.CurrentRow.Cells["PaymentMethod"].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored, so the grid is reloaded even after a cancel. The using
            // block disposes the dialog once it closes.
            using (FormPaymentMethodAddEdit frm = new FormPaymentMethodAddEdit("ADD", ""))
                frm.ShowDialog();
            refreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string strPaymentMethod = selectedPaymentMethod();
            if (strPaymentMethod == "") return;
            using (FormPaymentMethodAddEdit frm = new FormPaymentMethodAddEdit("EDIT", strPaymentMethod))
                frm.ShowDialog();
            refreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strPaymentMethod = selectedPaymentMethod();
            if (strPaymentMethod == "") return;
            // The in-use check runs before the confirmation, so a method used in bank transactions
            // is never offered for deletion.
            if (PaymentsTransactionsClass.return_True_IfPaymentModeExists(strPaymentMethod))
            {
                MessageBox.Show("Payment mode is used in bank transactions. Cannot delete");
            }
            else if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
            {
                string strError = "";
                // strError is passed by reference and shown under the message when the delete
                // reports failure.
                if (!PaymentMethodClass.return_True_If_PaymentMethod_Deleted_Successfully(strPaymentMethod, ref strError))
                    MessageBox.Show("Error while deleting..Kindly retry" + Environment.NewLine + strError);
                // The reload runs after success or failure, but not when the user answers No.
                refreshGrid();
            }
        }

        private void InitializeComponent()
        {
            this.dgvPaymentMethods = new System.Windows.Forms.DataGridView();
            this.btnAdd = new Glass.GlassButton();
            this.btnEdit = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentMethods)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPaymentMethods
            // 
            this.dgvPaymentMethods.AllowUserToAddRows = false;
            this.dgvPaymentMethods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPaymentMethods.Location = new System.Drawing.Point(12, 60);
            this.dgvPaymentMethods.Name = "dgvPaymentMethods";
            this.dgvPaymentMethods.ReadOnly = true;
            this.dgvPaymentMethods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPaymentMethods.Size = new System.Drawing.Size(560, 330);
            this.dgvPaymentMethods.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 36);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(142, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(120, 36);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(272, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 36);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormPaymentModeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 402);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvPaymentMethods);
            this.Name = "FormPaymentModeMaster";
            this.Text = "Payment Mode";
            this.Load += new System.EventHandler(this.FormPaymentModeMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentMethods)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
