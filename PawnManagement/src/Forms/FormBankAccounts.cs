/*
 * Lists all bank accounts in a read-only grid, and clicking a row copies its four columns into the
 * boxes that Add, Update and Delete read. Add and Update pass entriesMade, then write with the
 * logged-in user and today's date, and reload the grid even when the write fails.
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Bank > Bank Accounts Master: the shop's own bank accounts and their opening balances
    /// (BankAccounts). Add refuses a number that exists, Update changes the picked account, Delete
    /// refuses an account that has transactions.
    /// </summary>
    public class FormBankAccounts : Form
    {
        private Label lblAccountNumber;
        private TextBox tbxAccountNumber;
        private Label lblAccountName;
        private TextBox tbxAccountName;
        private Label lblBankName;
        private TextBox tbxBankName;
        private Label lblOpeningBalance;
        private TextBox tbxOpeningBalance;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnUpdate;
        private Glass.GlassButton btnDelete;
        private DataGridView dgvBankAccounts;

        public FormBankAccounts()
        {
            InitializeComponent();
        }

        private void FormBankAccounts_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        /// <summary>
        /// Rebinds to a fresh table; CellClick needs its AccountNumber, AccountName, BankName and
        /// OpeningBalance columns.
        /// </summary>
        void refreshGrid()
        {
            dgvBankAccounts.DataSource = BankAccounts.return_DataTable_get_Complete_Table();
        }

        private void dgvBankAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the column header gives RowIndex -1, which would fail the row lookup.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvBankAccounts.Rows[e.RowIndex];
            tbxAccountNumber.Text = row.Cells["AccountNumber"].Value.ToString();
            tbxAccountName.Text = row.Cells["AccountName"].Value.ToString();
            tbxBankName.Text = row.Cells["BankName"].Value.ToString();
            tbxOpeningBalance.Text = row.Cells["OpeningBalance"].Value.ToString();
        }

        /// <summary>
        /// Checks the boxes in order and focuses the first bad one: an empty number, then an empty
        /// name, then a balance that does not parse as a double; bank name may be blank.
        /// </summary>
        bool entriesMade()
        {
            double dblOpeningBalance;
            if (tbxAccountNumber.Text.Trim() == "") tbxAccountNumber.Select();
            else if (tbxAccountName.Text.Trim() == "") tbxAccountName.Select();
            else if (!double.TryParse(tbxOpeningBalance.Text.Trim(), out dblOpeningBalance)) tbxOpeningBalance.Select();
            else return true;
            return false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            if (BankAccounts.return_True_If_AccountNumber_Exists(tbxAccountNumber.Text.Trim()))
            {
                MessageBox.Show("Account number already exists");
                return;
            }
            string strError = "";
            // The same dd/MM/yyyy text is sent as both the created and the modified date, with the
            // user given twice.
            string strNow = DateTime.Now.ToString("dd/MM/yyyy");
            // The balance goes as text, not as the parsed number, so under a culture with comma
            // grouping "1,500" passes the check and reaches the table as typed.
            if (!BankAccounts.return_True_If_BankAccounts_Added_Successfully(tbxAccountNumber.Text.Trim(), tbxAccountName.Text.Trim(), tbxBankName.Text.Trim(),
                tbxOpeningBalance.Text.Trim(), FormMain.username, strNow, FormMain.username, strNow, ref strError))
                MessageBox.Show("Error while adding..Kindly retry" + Environment.NewLine + strError);
            refreshGrid();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            string strError = "";
            // No selection is kept from the grid: the account sent is whatever number is in the
            // box.
            if (!BankAccounts.return_True_If_BankAccounts_Edited_Scuccessfully(tbxAccountNumber.Text.Trim(), tbxAccountName.Text.Trim(), tbxBankName.Text.Trim(),
                tbxOpeningBalance.Text.Trim(), FormMain.username, DateTime.Now.ToString("dd/MM/yyyy"), ref strError))
                MessageBox.Show("Error while updating..Kindly retry" + Environment.NewLine + strError);
            refreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strAccountNumber = tbxAccountNumber.Text.Trim();
            // Delete skips entriesMade, so only the number must be filled.
            if (strAccountNumber == "") return;
            if (PaymentsTransactionsClass.return_True_check_If_AccountNumber_Exists_In_PaymentsTransactions(strAccountNumber))
            {
                MessageBox.Show("Account has transactions. Cannot delete");
            }
            else if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
            {
                BankAccounts.deleteFromtblBankAccounts(strAccountNumber);
                refreshGrid();
            }
        }

        /// <summary>
        /// The grid is read-only with whole-row selection and no new-row line, so a click can only
        /// pick an existing account.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.tbxAccountNumber = new System.Windows.Forms.TextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.tbxAccountName = new System.Windows.Forms.TextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.tbxBankName = new System.Windows.Forms.TextBox();
            this.lblOpeningBalance = new System.Windows.Forms.Label();
            this.tbxOpeningBalance = new System.Windows.Forms.TextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnUpdate = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.dgvBankAccounts = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(12, 15);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Text = "Account Number";
            // 
            // tbxAccountNumber
            // 
            this.tbxAccountNumber.Location = new System.Drawing.Point(132, 12);
            this.tbxAccountNumber.Name = "tbxAccountNumber";
            this.tbxAccountNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxAccountNumber.TabIndex = 0;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(12, 41);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Text = "Account Name";
            // 
            // tbxAccountName
            // 
            this.tbxAccountName.Location = new System.Drawing.Point(132, 38);
            this.tbxAccountName.Name = "tbxAccountName";
            this.tbxAccountName.Size = new System.Drawing.Size(200, 20);
            this.tbxAccountName.TabIndex = 1;
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(12, 67);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Text = "Bank Name";
            // 
            // tbxBankName
            // 
            this.tbxBankName.Location = new System.Drawing.Point(132, 64);
            this.tbxBankName.Name = "tbxBankName";
            this.tbxBankName.Size = new System.Drawing.Size(200, 20);
            this.tbxBankName.TabIndex = 2;
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.AutoSize = true;
            this.lblOpeningBalance.Location = new System.Drawing.Point(12, 93);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Text = "Opening Balance";
            // 
            // tbxOpeningBalance
            // 
            this.tbxOpeningBalance.Location = new System.Drawing.Point(132, 90);
            this.tbxOpeningBalance.Name = "tbxOpeningBalance";
            this.tbxOpeningBalance.Size = new System.Drawing.Size(200, 20);
            this.tbxOpeningBalance.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 120);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 36);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(120, 120);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 36);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "UPDATE";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(228, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvBankAccounts
            // 
            this.dgvBankAccounts.AllowUserToAddRows = false;
            this.dgvBankAccounts.ReadOnly = true;
            this.dgvBankAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBankAccounts.Location = new System.Drawing.Point(12, 166);
            this.dgvBankAccounts.Name = "dgvBankAccounts";
            this.dgvBankAccounts.Size = new System.Drawing.Size(776, 272);
            this.dgvBankAccounts.TabIndex = 7;
            this.dgvBankAccounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBankAccounts_CellClick);
            // 
            // FormBankAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblAccountNumber);
            this.Controls.Add(this.tbxAccountNumber);
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.tbxAccountName);
            this.Controls.Add(this.lblBankName);
            this.Controls.Add(this.tbxBankName);
            this.Controls.Add(this.lblOpeningBalance);
            this.Controls.Add(this.tbxOpeningBalance);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvBankAccounts);
            this.Name = "FormBankAccounts";
            this.Text = "Bank Accounts";
            this.Load += new System.EventHandler(this.FormBankAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
