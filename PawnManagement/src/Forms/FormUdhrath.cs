using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Pledge > Udhrath and the Udhrath button: every customer's udhrath (credit) balance
    /// (UdhrathClass). Open, or a double click on a balance, shows one customer's ledger in
    /// FormUdhrathForOneCustomer, where entries are added, edited and deleted.
    /// </summary>
    public class FormUdhrath : Form
    {
        private Label lblCustomerCode;
        private TextBox tbxCustomerCode;
        private Glass.GlassButton btnOpen;
        private DataGridView dgvUdhrath;

        public FormUdhrath()
        {
            InitializeComponent();
        }

        private void FormUdhrath_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        void refreshGrid()
        {
            dgvUdhrath.DataSource = UdhrathClass.return_DataTable_getCompleteUdhrathList();
        }

        void openLedger(string strCustomerCode)
        {
            // The ledger is modal, so the refresh below runs only after it closes and picks up
            // whatever changed there.
            using (FormUdhrathForOneCustomer frm = new FormUdhrathForOneCustomer(strCustomerCode))
                frm.ShowDialog();
            refreshGrid();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A blank code returns focus to the box instead of opening a ledger. The box
            // upper-cases typed text, so the code passed on is upper case.
            if (tbxCustomerCode.Text.Trim() == "")
                tbxCustomerCode.Select();
            else
                openLedger(tbxCustomerCode.Text.Trim());
        }

        private void dgvUdhrath_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The bound data must carry a customercode column, or
            // the lookup throws.
            if (e.RowIndex >= 0) openLedger(dgvUdhrath.Rows[e.RowIndex].Cells["customercode"].Value.ToString());
        }

        private void InitializeComponent()
        {
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.btnOpen = new Glass.GlassButton();
            this.dgvUdhrath = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUdhrath)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 21);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Text = "Customer Code";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxCustomerCode.Location = new System.Drawing.Point(132, 18);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new System.Drawing.Size(200, 20);
            this.tbxCustomerCode.TabIndex = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(340, 12);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 36);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "OPEN";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // dgvUdhrath
            // 
            this.dgvUdhrath.AllowUserToAddRows = false;
            this.dgvUdhrath.ReadOnly = true;
            this.dgvUdhrath.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUdhrath.Location = new System.Drawing.Point(12, 60);
            this.dgvUdhrath.Name = "dgvUdhrath";
            this.dgvUdhrath.Size = new System.Drawing.Size(776, 378);
            this.dgvUdhrath.TabIndex = 2;
            this.dgvUdhrath.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUdhrath_CellDoubleClick);
            // 
            // FormUdhrath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblCustomerCode);
            this.Controls.Add(this.tbxCustomerCode);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.dgvUdhrath);
            this.Name = "FormUdhrath";
            this.Text = "Udhrath";
            this.Load += new System.EventHandler(this.FormUdhrath_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUdhrath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
