/*
 * Adds or edits one voucher row for a customer whose code is shown read-only. The constructor
 * stores the mode and keys. Load then fills the boxes from the stored record of the given voucher,
 * or with the number UdhrathClass hands out and today's date. Save checks date, side and amount,
 * calls UdhrathClass's add or edit method by mode, and closes only on "Done".
 */
using System;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// One udhrath voucher of a customer: "ADD" takes the next voucher number, "EDIT" loads the
    /// voucher given. Save stores it through UdhrathClass and closes.
    /// </summary>
    public class FormUdhrathAddEdit : Form
    {
        private Label lblCustomerCode;
        private TextBox tbxCustomerCode;
        private Label lblVoucherNumber;
        private TextBox tbxVoucherNumber;
        private Label lblVoucherDate;
        private TextBox tbxVoucherDate;
        private Label lblDescription;
        private TextBox tbxDescription;
        private Label lblJammaOrNovae;
        private ComboBox cbJammaOrNovae;
        private Label lblAmount;
        private TextBox tbxAmount;
        private Glass.GlassButton btnSave;

        /// <summary>
        /// Set once by the constructor. Any mode other than exactly "EDIT" is handled as adding.
        /// </summary>
        string strFormType = "";
        string strCustomerCode = "";
        string strVoucherNumber = "";

        /// <summary>
        /// The last argument is passed empty by every caller and is not used.
        /// </summary>
        public FormUdhrathAddEdit(string strFORMTYPE, string strCUSTOMERCODE, string strVOUCHERNUMBER, string strX)
        {
            strFormType = strFORMTYPE;
            strCustomerCode = strCUSTOMERCODE;
            strVoucherNumber = strVOUCHERNUMBER;
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form from whichever control has focus, and the key is still passed
            // on to the base handling.
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormUdhrathAddEdit_Load(object sender, EventArgs e)
        {
            // The box is a drop-down list, so a stored side matching neither item leaves it empty,
            // and Save then stops at the side check until one is picked.
            cbJammaOrNovae.Items.AddRange(new object[] { "JAMMA", "NOVAE" });
            tbxCustomerCode.Text = strCustomerCode;
            if (strFormType == "EDIT")
            {
                DataTable dt = UdhrathClass.return_DataTable_get_Record_ForThis_VoucherNumber(strVoucherNumber);
                // With no stored record, the form closes straight from Load instead of showing
                // blank boxes.
                if (dt == null || dt.Rows.Count == 0)
                {
                    this.Close();
                    return;
                }
                tbxVoucherNumber.Text = strVoucherNumber;
                DateTime dtVoucher;
                // Stored dates are parsed with the current culture and shown as dd/MM/yyyy, the
                // same shape new vouchers get; an unparsable value leaves the box empty.
                tbxVoucherDate.Text = DateTime.TryParse(dt.Rows[0]["VoucherDate"].ToString(), out dtVoucher) ? dtVoucher.ToString("dd/MM/yyyy") : "";
                tbxDescription.Text = dt.Rows[0]["Description"].ToString();
                cbJammaOrNovae.Text = dt.Rows[0]["JammaOrNovae"].ToString();
                tbxAmount.Text = dt.Rows[0]["Amount"].ToString();
            }
            else
            {
                // Used as returned, with nothing added to it here.
                tbxVoucherNumber.Text = UdhrathClass.return_string_get_Max_of_VoucherNumber();
                tbxVoucherDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double dblAmount;
            // Checks run in screen order and focus goes to the first failing box, with nothing
            // saved. Description may be empty, while an amount such as "12a" stops here.
            if (!PawnManagementClass.checkForValidateDate(tbxVoucherDate.Text.Trim())) { tbxVoucherDate.Select(); return; }
            if (cbJammaOrNovae.Text == "") { cbJammaOrNovae.Select(); return; }
            if (!double.TryParse(tbxAmount.Text.Trim(), out dblAmount)) { tbxAmount.Select(); return; }
            string strResult;
            // Edit passes one time-and-user pair and add passes two, all filled with now and the
            // logged-in user. The customer code comes from the constructor, not the box.
            if (strFormType == "EDIT")
                strResult = UdhrathClass.editUdhrathMaster(tbxVoucherNumber.Text, strCustomerCode, tbxDescription.Text.Trim(), cbJammaOrNovae.Text, dblAmount,
                    tbxVoucherDate.Text.Trim(), DateTime.Now, FormMain.username);
            else
                strResult = UdhrathClass.addUdhrathMaster(tbxVoucherNumber.Text, strCustomerCode, tbxDescription.Text.Trim(), cbJammaOrNovae.Text, dblAmount,
                    tbxVoucherDate.Text.Trim(), DateTime.Now, FormMain.username, DateTime.Now, FormMain.username);
            // Any other result keeps the form open with its values so the user can retry.
            if (strResult == "Done")
                this.Close();
            else
                MessageBox.Show("Error while saving..Kindly retry");
        }

        private void InitializeComponent()
        {
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.lblVoucherNumber = new System.Windows.Forms.Label();
            this.tbxVoucherNumber = new System.Windows.Forms.TextBox();
            this.lblVoucherDate = new System.Windows.Forms.Label();
            this.tbxVoucherDate = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.lblJammaOrNovae = new System.Windows.Forms.Label();
            this.cbJammaOrNovae = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tbxAmount = new System.Windows.Forms.TextBox();
            this.btnSave = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 15);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Text = "Customer Code";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.ReadOnly = true;
            this.tbxCustomerCode.Location = new System.Drawing.Point(132, 12);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new System.Drawing.Size(200, 20);
            this.tbxCustomerCode.TabIndex = 0;
            // 
            // lblVoucherNumber
            // 
            this.lblVoucherNumber.AutoSize = true;
            this.lblVoucherNumber.Location = new System.Drawing.Point(12, 41);
            this.lblVoucherNumber.Name = "lblVoucherNumber";
            this.lblVoucherNumber.Text = "Voucher Number";
            // 
            // tbxVoucherNumber
            // 
            this.tbxVoucherNumber.ReadOnly = true;
            this.tbxVoucherNumber.Location = new System.Drawing.Point(132, 38);
            this.tbxVoucherNumber.Name = "tbxVoucherNumber";
            this.tbxVoucherNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxVoucherNumber.TabIndex = 1;
            // 
            // lblVoucherDate
            // 
            this.lblVoucherDate.AutoSize = true;
            this.lblVoucherDate.Location = new System.Drawing.Point(12, 67);
            this.lblVoucherDate.Name = "lblVoucherDate";
            this.lblVoucherDate.Text = "Voucher Date";
            // 
            // tbxVoucherDate
            // 
            this.tbxVoucherDate.Location = new System.Drawing.Point(132, 64);
            this.tbxVoucherDate.Name = "tbxVoucherDate";
            this.tbxVoucherDate.Size = new System.Drawing.Size(200, 20);
            this.tbxVoucherDate.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 93);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            // 
            // tbxDescription
            // 
            this.tbxDescription.Location = new System.Drawing.Point(132, 90);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(200, 20);
            this.tbxDescription.TabIndex = 3;
            // 
            // lblJammaOrNovae
            // 
            this.lblJammaOrNovae.AutoSize = true;
            this.lblJammaOrNovae.Location = new System.Drawing.Point(12, 119);
            this.lblJammaOrNovae.Name = "lblJammaOrNovae";
            this.lblJammaOrNovae.Text = "Jamma / Novae";
            // 
            // cbJammaOrNovae
            // 
            this.cbJammaOrNovae.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJammaOrNovae.Location = new System.Drawing.Point(132, 116);
            this.cbJammaOrNovae.Name = "cbJammaOrNovae";
            this.cbJammaOrNovae.Size = new System.Drawing.Size(200, 20);
            this.cbJammaOrNovae.TabIndex = 4;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 145);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount";
            // 
            // tbxAmount
            // 
            this.tbxAmount.Location = new System.Drawing.Point(132, 142);
            this.tbxAmount.Name = "tbxAmount";
            this.tbxAmount.Size = new System.Drawing.Size(200, 20);
            this.tbxAmount.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(132, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormUdhrathAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.lblCustomerCode);
            this.Controls.Add(this.tbxCustomerCode);
            this.Controls.Add(this.lblVoucherNumber);
            this.Controls.Add(this.tbxVoucherNumber);
            this.Controls.Add(this.lblVoucherDate);
            this.Controls.Add(this.tbxVoucherDate);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.lblJammaOrNovae);
            this.Controls.Add(this.cbJammaOrNovae);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.tbxAmount);
            this.Controls.Add(this.btnSave);
            this.Name = "FormUdhrathAddEdit";
            this.Text = "Udhrath - Add/Edit";
            this.Load += new System.EventHandler(this.FormUdhrathAddEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
