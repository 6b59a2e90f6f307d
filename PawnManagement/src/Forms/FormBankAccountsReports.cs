/*
 * On load it fills the account, type and mode pickers and sets the dates to the earliest and
 * latest transaction dates. SHOW passes the picks and the typed dates to PaymentsTransactionsClass
 * and binds the returned table to the grid.
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Bank > Bank Statement: an account's transactions between two dates, optionally of one type
    /// and payment mode, from its opening balance with the running balance, the totals and the
    /// closing balance (PaymentsTransactionsClass).
    /// </summary>
    public class FormBankAccountsReports : Form
    {
        private Label lblAccountNumber;
        private ComboBox cbAccountNumber;
        private Label lblFromDate;
        private TextBox tbxFromDate;
        private Label lblToDate;
        private TextBox tbxToDate;
        private Label lblTransactionType;
        private ComboBox cbTransactionType;
        private Label lblPaymentMode;
        private ComboBox cbPaymentMode;
        private Glass.GlassButton btnShow;
        private DataGridView dgvStatement;

        public FormBankAccountsReports()
        {
            InitializeComponent();
        }

        private void FormBankAccountsReports_Load(object sender, EventArgs e)
        {
            cbAccountNumber.Items.AddRange(BankAccounts.return_List_Of_AccountNumbers().ToArray());
            // With no accounts the picker stays empty and SHOW sends a blank account.
            if (cbAccountNumber.Items.Count > 0) cbAccountNumber.SelectedIndex = 0;
            // Both the type and mode lists start with a blank entry, the way to pick none.
            cbTransactionType.Items.AddRange(new object[] { "", "REGULAR", "PLEDGE", "REDEEM" });
            cbPaymentMode.Items.Add("");
            cbPaymentMode.Items.AddRange(PaymentMethodClass.return_List_Of_String_get_PaymentMethods().ToArray());
            // The dates are strings as stored, and the boxes are not checked before SHOW, so
            // whatever is typed is passed on.
            tbxFromDate.Text = PaymentsTransactionsClass.return_string_get_Min_of_TransactionsDate();
            tbxToDate.Text = PaymentsTransactionsClass.return_string_get_Max_of_TransactionsDate();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Each click reruns the query with the current picks.
            dgvStatement.DataSource = PaymentsTransactionsClass.return_DataTable_getCompleteStatement("", cbAccountNumber.Text, cbTransactionType.Text,
                cbPaymentMode.Text, tbxFromDate.Text.Trim(), tbxToDate.Text.Trim());
        }

        private void InitializeComponent()
        {
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.cbAccountNumber = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.tbxFromDate = new System.Windows.Forms.TextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.tbxToDate = new System.Windows.Forms.TextBox();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.cbTransactionType = new System.Windows.Forms.ComboBox();
            this.lblPaymentMode = new System.Windows.Forms.Label();
            this.cbPaymentMode = new System.Windows.Forms.ComboBox();
            this.btnShow = new Glass.GlassButton();
            this.dgvStatement = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatement)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(12, 15);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Text = "Account Number";
            // 
            // cbAccountNumber
            // 
            this.cbAccountNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccountNumber.Location = new System.Drawing.Point(132, 12);
            this.cbAccountNumber.Name = "cbAccountNumber";
            this.cbAccountNumber.Size = new System.Drawing.Size(200, 20);
            this.cbAccountNumber.TabIndex = 0;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(12, 41);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Text = "From Date";
            // 
            // tbxFromDate
            // 
            this.tbxFromDate.Location = new System.Drawing.Point(132, 38);
            this.tbxFromDate.Name = "tbxFromDate";
            this.tbxFromDate.Size = new System.Drawing.Size(200, 20);
            this.tbxFromDate.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(12, 67);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "To Date";
            // 
            // tbxToDate
            // 
            this.tbxToDate.Location = new System.Drawing.Point(132, 64);
            this.tbxToDate.Name = "tbxToDate";
            this.tbxToDate.Size = new System.Drawing.Size(200, 20);
            this.tbxToDate.TabIndex = 2;
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.AutoSize = true;
            this.lblTransactionType.Location = new System.Drawing.Point(360, 15);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Text = "Transaction Type";
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransactionType.Location = new System.Drawing.Point(480, 12);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(200, 20);
            this.cbTransactionType.TabIndex = 3;
            // 
            // lblPaymentMode
            // 
            this.lblPaymentMode.AutoSize = true;
            this.lblPaymentMode.Location = new System.Drawing.Point(360, 41);
            this.lblPaymentMode.Name = "lblPaymentMode";
            this.lblPaymentMode.Text = "Payment Mode";
            // 
            // cbPaymentMode
            // 
            this.cbPaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentMode.Location = new System.Drawing.Point(480, 38);
            this.cbPaymentMode.Name = "cbPaymentMode";
            this.cbPaymentMode.Size = new System.Drawing.Size(200, 20);
            this.cbPaymentMode.TabIndex = 4;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(480, 64);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 36);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "SHOW";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvStatement
            // 
            this.dgvStatement.AllowUserToAddRows = false;
            this.dgvStatement.ReadOnly = true;
            this.dgvStatement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatement.Location = new System.Drawing.Point(12, 110);
            this.dgvStatement.Name = "dgvStatement";
            this.dgvStatement.Size = new System.Drawing.Size(876, 328);
            this.dgvStatement.TabIndex = 6;
            // 
            // FormBankAccountsReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.lblAccountNumber);
            this.Controls.Add(this.cbAccountNumber);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.tbxFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.tbxToDate);
            this.Controls.Add(this.lblTransactionType);
            this.Controls.Add(this.cbTransactionType);
            this.Controls.Add(this.lblPaymentMode);
            this.Controls.Add(this.cbPaymentMode);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dgvStatement);
            this.Name = "FormBankAccountsReports";
            this.Text = "Bank Statement";
            this.Load += new System.EventHandler(this.FormBankAccountsReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
