/*
 * Edits one record of the payments-transactions table through static PaymentsTransactionsClass
 * calls. On Load the pick lists are filled, reset lays out a fresh entry, and only then, if a
 * number was passed in, fetchTransaction overwrites the fields with that stored record. Leaving
 * the number box fetches again. Save validates with entriesMade, then updates or inserts depending
 * on whether the number already exists. A modal dialog closes with OK after a successful save,
 * while a non-modal form resets for the next entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Bank > Bank Entry, and the side grids' "Paid through Bank" / "Received via Bank": one
    /// transaction on a shop bank account (PaymentsTransactionsClass). A new entry takes the next
    /// number; typing the number of an existing one loads it, and Save then updates it. From the
    /// grids, a pledge paid through the bank comes in as NOVAE, a redemption received as JAMMA, and
    /// the dialog closes with OK once saved.
    /// </summary>
    public class FormBankTransactions : Form
    {
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private Label lblTransactionNumber;
        private TextBox tbxTransactionNumber;
        private Label lblTransactionDate;
        private TextBox tbxTransactionDate;
        private Label lblAccountNumber;
        private ComboBox cbAccountNumber;
        private Label lblTransactionType;
        private ComboBox cbTransactionType;
        private Label lblPaymentMode;
        private ComboBox cbPaymentMode;
        private Label lblJammaOrNovae;
        private ComboBox cbJammaOrNovae;
        private Label lblAmount;
        private TextBox tbxAmount;
        private Label lblShopCodes;
        private ComboBox cbShopCodes;
        private Label lblBillNumber;
        private TextBox tbxBillNumber;
        private Label lblCustomerCode;
        private TextBox tbxCustomerCode;
        private Label lblCustomerAccountNumber;
        private TextBox tbxCustomerAccountNumber;
        private Label lblRemarks;
        private TextBox tbxRemarks;
        private Glass.GlassButton btnSave;
        private Glass.GlassButton btnDelete;

        /// <summary>
        /// reset reads these fields every time it runs, so each new entry after a save or delete is
        /// prefilled with the same constructor values again; strTransactionNumber is read only
        /// once, at Load.
        /// </summary>
        string strTransactionNumber = "";
        /// <summary>
        /// Default for the first constructor, which never sets it; it is one of the three items on
        /// the type list.
        /// </summary>
        string strTransactionType = "REGULAR";
        string strShopCode = "";
        string strBillNumber = "";
        string strCustomerCode = "";
        string strAmount = "";

        /// <summary>
        /// strTRANSACTIONNUMBER names an entry to open; "" starts a new one.
        /// </summary>
        public FormBankTransactions(string strFORMTYPE, string strTRANSACTIONNUMBER)
        {
            strTransactionNumber = strTRANSACTIONNUMBER;
            InitializeComponent();
        }

        /// <summary>
        /// Leaves strTransactionNumber empty, so Load starts a new entry prefilled from these
        /// arguments instead of loading one.
        /// </summary>
        public FormBankTransactions(string strFORMTYPE, string strTRANSACTIONTYPE, string strSHOPCODE, string strBILLNUMBER, string strCUSTOMERCODE, string strAMOUNT)
        {
            strTransactionType = strTRANSACTIONTYPE;
            strShopCode = strSHOPCODE;
            strBillNumber = strBILLNUMBER;
            strCustomerCode = strCUSTOMERCODE;
            strAmount = strAMOUNT;
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form from any control; the key is still passed to the base
            // handling afterwards.
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormBankTransactions_Load(object sender, EventArgs e)
        {
            cbAccountNumber.Items.AddRange(BankAccounts.return_List_Of_AccountNumbers().ToArray());
            cbTransactionType.Items.AddRange(new object[] { "REGULAR", "PLEDGE", "REDEEM" });
            cbPaymentMode.Items.AddRange(PaymentMethodClass.return_List_Of_String_get_PaymentMethods().ToArray());
            cbJammaOrNovae.Items.AddRange(new object[] { "JAMMA", "NOVAE" });
            cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            // reset never sets the account, so this first account, or whatever the user last
            // picked, carries over to every later entry.
            if (cbAccountNumber.Items.Count > 0) cbAccountNumber.SelectedIndex = 0;
            // reset runs after the lists are filled so the values it sets on the drop-down lists
            // have items to match; the fetch comes last so a stored record overrides those
            // defaults.
            reset();
            if (strTransactionNumber != "")
                fetchTransaction(strTransactionNumber);
        }

        /// <summary>
        /// A new entry: the next number, today, and what the caller handed in.
        /// </summary>
        void reset()
        {
            tbxTransactionNumber.Text = PaymentsTransactionsClass.return_string_get_Max_of_TransactionNumber();
            tbxTransactionDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            cbTransactionType.Text = strTransactionType;
            cbShopCodes.Text = strShopCode;
            tbxBillNumber.Text = strBillNumber;
            tbxCustomerCode.Text = strCustomerCode;
            tbxAmount.Text = strAmount;
            // PLEDGE gives NOVAE and REDEEM gives JAMMA; REGULAR gives "", so the user must pick
            // one before entriesMade allows a save.
            cbJammaOrNovae.Text = strTransactionType == "PLEDGE" ? "NOVAE" : strTransactionType == "REDEEM" ? "JAMMA" : "";
            cbPaymentMode.Text = "";
            tbxCustomerAccountNumber.Text = tbxRemarks.Text = "";
        }

        void fetchTransaction(string strNumber)
        {
            DataTable dt = PaymentsTransactionsClass.return_DataTable_get_Record_For_This_TransactionNumber(strNumber);
            // When nothing is found the method returns without changing anything, including the
            // typed number. Save then finds no such number and inserts a new record under it.
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            tbxTransactionNumber.Text = dr["TransactionNumber"].ToString();
            DateTime dtTransaction;
            // The stored value is parsed with the current culture and shown as day/month/year; if
            // it doesn't parse, the box is left blank and entriesMade stops a save at the date
            // field.
            tbxTransactionDate.Text = DateTime.TryParse(dr["TransactionDate"].ToString(), out dtTransaction) ? dtTransaction.ToString("dd/MM/yyyy") : "";
            cbAccountNumber.Text = dr["AccountNumber"].ToString();
            cbTransactionType.Text = dr["TransactionType"].ToString();
            cbPaymentMode.Text = dr["PaymentMode"].ToString();
            cbJammaOrNovae.Text = dr["JammaOrNovae"].ToString();
            tbxAmount.Text = dr["Amount"].ToString();
            cbShopCodes.Text = dr["ShopCode"].ToString();
            tbxBillNumber.Text = dr["BillNumber"].ToString();
            tbxCustomerCode.Text = dr["CustomerCode"].ToString();
            tbxCustomerAccountNumber.Text = dr["CustomerAccountNumber"].ToString();
            tbxRemarks.Text = dr["Remarks"].ToString();
        }

        private void tbxTransactionNumber_Leave(object sender, EventArgs e)
        {
            fetchTransaction(tbxTransactionNumber.Text.Trim());
        }

        /// <summary>
        /// Checks fields in order; the first bad one gets focus and false is returned, with no
        /// message. Type, shop, bill, customer and remarks are not checked. For the amount, "abc"
        /// or an empty box fails and "1500.50" passes.
        /// </summary>
        bool entriesMade()
        {
            double dblAmount;
            if (cbAccountNumber.Text == "") cbAccountNumber.Select();
            else if (!PawnManagementClass.checkForValidateDate(tbxTransactionDate.Text.Trim())) tbxTransactionDate.Select();
            else if (cbPaymentMode.Text == "") cbPaymentMode.Select();
            else if (cbJammaOrNovae.Text == "") cbJammaOrNovae.Select();
            else if (!double.TryParse(tbxAmount.Text.Trim(), out dblAmount)) tbxAmount.Select();
            else return true;
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            string strError = "";
            // Today's date, sent with FormMain.username as the stamp for the insert or edit.
            string strNow = DateTime.Now.ToString("dd/MM/yyyy");
            bool boolSaved;
            // The existence check on the typed number decides between edit and add, so one button
            // serves both a loaded record and a new one.
            if (PaymentsTransactionsClass.return_True_checkIfTransactionNumberExists(tbxTransactionNumber.Text.Trim()))
                boolSaved = PaymentsTransactionsClass.return_True_If_PaymentTransactions_Edited_Scuccessfully(cbShopCodes.Text, tbxTransactionNumber.Text.Trim(),
                    cbAccountNumber.Text, tbxTransactionDate.Text.Trim(), cbTransactionType.Text, cbPaymentMode.Text, tbxBillNumber.Text.Trim(), cbJammaOrNovae.Text,
                    tbxAmount.Text.Trim(), tbxCustomerCode.Text.Trim(), tbxCustomerAccountNumber.Text.Trim(), tbxRemarks.Text.Trim(), "", "", FormMain.username, strNow, ref strError);
            else
                boolSaved = PaymentsTransactionsClass.return_True_If_PaymentTransaction_Added_Successfully(cbShopCodes.Text, tbxTransactionNumber.Text.Trim(),
                    cbAccountNumber.Text, tbxTransactionDate.Text.Trim(), cbTransactionType.Text, cbPaymentMode.Text, tbxBillNumber.Text.Trim(), cbJammaOrNovae.Text,
                    tbxAmount.Text.Trim(), tbxCustomerCode.Text.Trim(), tbxCustomerAccountNumber.Text.Trim(), tbxRemarks.Text.Trim(), FormMain.username, strNow, "", "", ref strError);
            if (!boolSaved)
            {
                // The fields stay as entered so the user can retry; strError carries whatever the
                // save call reported.
                MessageBox.Show("Error while saving..Kindly retry" + Environment.NewLine + strError);
            }
            else if (this.Modal)
            {
                // OK tells the grid that opened this dialog that the bank entry was stored.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Non-modal use (Bank > Bank Entry) stays open and starts a fresh entry with the
                // number the max-number call now returns.
                reset();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a number already in the table can be deleted; otherwise the click does nothing.
            if (!PaymentsTransactionsClass.return_True_checkIfTransactionNumberExists(tbxTransactionNumber.Text.Trim())) return;
            if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
            {
                PaymentsTransactionsClass.return_string_delete_FromtblPaymentsTransactions(tbxTransactionNumber.Text.Trim());
                // After deleting, the form moves to a fresh entry.
                reset();
            }
        }

        /// <summary>
        /// All controls sit inside customPanel1 in rows 26 pixels apart. The combo boxes are
        /// drop-down lists, so their values come only from the lists filled at Load. The Load,
        /// Leave and Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.lblTransactionNumber = new System.Windows.Forms.Label();
            this.tbxTransactionNumber = new System.Windows.Forms.TextBox();
            this.lblTransactionDate = new System.Windows.Forms.Label();
            this.tbxTransactionDate = new System.Windows.Forms.TextBox();
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.cbAccountNumber = new System.Windows.Forms.ComboBox();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.cbTransactionType = new System.Windows.Forms.ComboBox();
            this.lblPaymentMode = new System.Windows.Forms.Label();
            this.cbPaymentMode = new System.Windows.Forms.ComboBox();
            this.lblJammaOrNovae = new System.Windows.Forms.Label();
            this.cbJammaOrNovae = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tbxAmount = new System.Windows.Forms.TextBox();
            this.lblShopCodes = new System.Windows.Forms.Label();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.lblBillNumber = new System.Windows.Forms.Label();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.lblCustomerAccountNumber = new System.Windows.Forms.Label();
            this.tbxCustomerAccountNumber = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.tbxRemarks = new System.Windows.Forms.TextBox();
            this.btnSave = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor = System.Drawing.Color.White;
            this.customPanel1.BackColor2 = System.Drawing.Color.Azure;
            this.customPanel1.BorderWidth = 2;
            this.customPanel1.Curvature = 10;
            this.customPanel1.Controls.Add(this.lblTransactionNumber);
            this.customPanel1.Controls.Add(this.tbxTransactionNumber);
            this.customPanel1.Controls.Add(this.lblTransactionDate);
            this.customPanel1.Controls.Add(this.tbxTransactionDate);
            this.customPanel1.Controls.Add(this.lblAccountNumber);
            this.customPanel1.Controls.Add(this.cbAccountNumber);
            this.customPanel1.Controls.Add(this.lblTransactionType);
            this.customPanel1.Controls.Add(this.cbTransactionType);
            this.customPanel1.Controls.Add(this.lblPaymentMode);
            this.customPanel1.Controls.Add(this.cbPaymentMode);
            this.customPanel1.Controls.Add(this.lblJammaOrNovae);
            this.customPanel1.Controls.Add(this.cbJammaOrNovae);
            this.customPanel1.Controls.Add(this.lblAmount);
            this.customPanel1.Controls.Add(this.tbxAmount);
            this.customPanel1.Controls.Add(this.lblShopCodes);
            this.customPanel1.Controls.Add(this.cbShopCodes);
            this.customPanel1.Controls.Add(this.lblBillNumber);
            this.customPanel1.Controls.Add(this.tbxBillNumber);
            this.customPanel1.Controls.Add(this.lblCustomerCode);
            this.customPanel1.Controls.Add(this.tbxCustomerCode);
            this.customPanel1.Controls.Add(this.lblCustomerAccountNumber);
            this.customPanel1.Controls.Add(this.tbxCustomerAccountNumber);
            this.customPanel1.Controls.Add(this.lblRemarks);
            this.customPanel1.Controls.Add(this.tbxRemarks);
            this.customPanel1.Controls.Add(this.btnSave);
            this.customPanel1.Controls.Add(this.btnDelete);
            this.customPanel1.Location = new System.Drawing.Point(12, 12);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(460, 400);
            this.customPanel1.TabIndex = 0;
            // 
            // lblTransactionNumber
            // 
            this.lblTransactionNumber.AutoSize = true;
            this.lblTransactionNumber.Location = new System.Drawing.Point(12, 15);
            this.lblTransactionNumber.Name = "lblTransactionNumber";
            this.lblTransactionNumber.Text = "Transaction Number";
            // 
            // tbxTransactionNumber
            // 
            this.tbxTransactionNumber.Location = new System.Drawing.Point(142, 12);
            this.tbxTransactionNumber.Name = "tbxTransactionNumber";
            this.tbxTransactionNumber.Size = new System.Drawing.Size(280, 20);
            this.tbxTransactionNumber.TabIndex = 0;
            this.tbxTransactionNumber.Leave += new System.EventHandler(this.tbxTransactionNumber_Leave);
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.AutoSize = true;
            this.lblTransactionDate.Location = new System.Drawing.Point(12, 41);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Text = "Transaction Date";
            // 
            // tbxTransactionDate
            // 
            this.tbxTransactionDate.Location = new System.Drawing.Point(142, 38);
            this.tbxTransactionDate.Name = "tbxTransactionDate";
            this.tbxTransactionDate.Size = new System.Drawing.Size(280, 20);
            this.tbxTransactionDate.TabIndex = 1;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(12, 67);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Text = "Account Number";
            // 
            // cbAccountNumber
            // 
            this.cbAccountNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccountNumber.Location = new System.Drawing.Point(142, 64);
            this.cbAccountNumber.Name = "cbAccountNumber";
            this.cbAccountNumber.Size = new System.Drawing.Size(280, 20);
            this.cbAccountNumber.TabIndex = 2;
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.AutoSize = true;
            this.lblTransactionType.Location = new System.Drawing.Point(12, 93);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Text = "Transaction Type";
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransactionType.Location = new System.Drawing.Point(142, 90);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(280, 20);
            this.cbTransactionType.TabIndex = 3;
            // 
            // lblPaymentMode
            // 
            this.lblPaymentMode.AutoSize = true;
            this.lblPaymentMode.Location = new System.Drawing.Point(12, 119);
            this.lblPaymentMode.Name = "lblPaymentMode";
            this.lblPaymentMode.Text = "Payment Mode";
            // 
            // cbPaymentMode
            // 
            this.cbPaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentMode.Location = new System.Drawing.Point(142, 116);
            this.cbPaymentMode.Name = "cbPaymentMode";
            this.cbPaymentMode.Size = new System.Drawing.Size(280, 20);
            this.cbPaymentMode.TabIndex = 4;
            // 
            // lblJammaOrNovae
            // 
            this.lblJammaOrNovae.AutoSize = true;
            this.lblJammaOrNovae.Location = new System.Drawing.Point(12, 145);
            this.lblJammaOrNovae.Name = "lblJammaOrNovae";
            this.lblJammaOrNovae.Text = "Jamma / Novae";
            // 
            // cbJammaOrNovae
            // 
            this.cbJammaOrNovae.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJammaOrNovae.Location = new System.Drawing.Point(142, 142);
            this.cbJammaOrNovae.Name = "cbJammaOrNovae";
            this.cbJammaOrNovae.Size = new System.Drawing.Size(280, 20);
            this.cbJammaOrNovae.TabIndex = 5;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 171);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount";
            // 
            // tbxAmount
            // 
            this.tbxAmount.Location = new System.Drawing.Point(142, 168);
            this.tbxAmount.Name = "tbxAmount";
            this.tbxAmount.Size = new System.Drawing.Size(280, 20);
            this.tbxAmount.TabIndex = 6;
            // 
            // lblShopCodes
            // 
            this.lblShopCodes.AutoSize = true;
            this.lblShopCodes.Location = new System.Drawing.Point(12, 197);
            this.lblShopCodes.Name = "lblShopCodes";
            this.lblShopCodes.Text = "Shop Code";
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShopCodes.Location = new System.Drawing.Point(142, 194);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(280, 20);
            this.cbShopCodes.TabIndex = 7;
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.Location = new System.Drawing.Point(12, 223);
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.Text = "Bill Number";
            // 
            // tbxBillNumber
            // 
            this.tbxBillNumber.Location = new System.Drawing.Point(142, 220);
            this.tbxBillNumber.Name = "tbxBillNumber";
            this.tbxBillNumber.Size = new System.Drawing.Size(280, 20);
            this.tbxBillNumber.TabIndex = 8;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 249);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Text = "Customer Code";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.Location = new System.Drawing.Point(142, 246);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new System.Drawing.Size(280, 20);
            this.tbxCustomerCode.TabIndex = 9;
            // 
            // lblCustomerAccountNumber
            // 
            this.lblCustomerAccountNumber.AutoSize = true;
            this.lblCustomerAccountNumber.Location = new System.Drawing.Point(12, 275);
            this.lblCustomerAccountNumber.Name = "lblCustomerAccountNumber";
            this.lblCustomerAccountNumber.Text = "Customer Account";
            // 
            // tbxCustomerAccountNumber
            // 
            this.tbxCustomerAccountNumber.Location = new System.Drawing.Point(142, 272);
            this.tbxCustomerAccountNumber.Name = "tbxCustomerAccountNumber";
            this.tbxCustomerAccountNumber.Size = new System.Drawing.Size(280, 20);
            this.tbxCustomerAccountNumber.TabIndex = 10;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(12, 301);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // tbxRemarks
            // 
            this.tbxRemarks.Location = new System.Drawing.Point(142, 298);
            this.tbxRemarks.Name = "tbxRemarks";
            this.tbxRemarks.Size = new System.Drawing.Size(280, 20);
            this.tbxRemarks.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(142, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(250, 330);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormBankTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 424);
            this.Controls.Add(this.customPanel1);
            this.Name = "FormBankTransactions";
            this.Text = "Bank Entry";
            this.Load += new System.EventHandler(this.FormBankTransactions_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
