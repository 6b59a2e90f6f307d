/*
 * Builds one caption and one textbox for each "column=caption" entry, naming each box "tbx" plus
 * its column. Loading and saving map a box to its column by removing those three letters. Loading
 * fills the boxes from the customer row whose code matches. Saving gathers the boxes into a
 * column-to-text dictionary and hands it to CustomersClass with an add-or-edit flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Adds a customer to tblCustomers ("ADD") or edits one ("EDIT" with its code), when the
    /// AddEditCustomerSetting is ADVANCED. A customer added gets the next code, which goes back in
    /// newCustomerCodeAdde for the pledge screen to load; it stays "" when none was added.
    /// </summary>
    public class FormAddCustomerAdvanced : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance and by FormAddCustomer; each constructor
        /// resets it, so it holds the result of the form built last.
        /// </summary>
        public static string newCustomerCodeAdde = "";

        /// <summary>
        /// Column and caption of each box: those the pledge screen reads, then the proofs that only
        /// this screen asks for.
        /// </summary>
        protected static readonly string[] strSimpleColumns = { "CName=Name", "Relation=Relation (S/O, D/O, W/O)", "RelationName=Relation Name", "Cno=Door Number",
            "CAddr1=Address 1", "CAddr2=Address 2", "CAddr3=Address 3", "CCity=City", "CPinCode=Pincode", "CPhone=Phone", "CCell=Cell",
            "MonthlyIncome=Monthly Income", "CInterestRate=Interest Rate", "CNotes=Notes" };
        private static readonly string[] strAdvancedColumns = { "CEmail=Email", "CIntroducer=Introducer", "CAadharNumber=Aadhar Number",
            "CRationCard=Ration Card", "COtherProof=Other Proof" };

        private string formType;
        private TableLayoutPanel tlpCustomer;
        private TextBox tbxCustomerCode;
        private Button btnSave;

        /// <summary>
        /// Shows the simple columns followed by the advanced ones; only "ADD" gets the add title,
        /// and any other formType is treated as an edit.
        /// </summary>
        public FormAddCustomerAdvanced(string formType, string customerCode)
            : this(formType, customerCode, strSimpleColumns.Concat(strAdvancedColumns).ToArray(), "FormAddCustomerAdvanced", formType == "ADD" ? "Add Customer" : "Edit Customer")
        {
        }

        protected FormAddCustomerAdvanced(string formType, string customerCode, string[] strColumns, string strName, string strTitle)
        {
            // Must run first, because it creates tbxCustomerCode and the boxes that the lines
            // below use.
            InitializeComponent(strColumns);
            this.Name = strName;
            this.Text = strTitle;
            this.formType = formType;
            // Cleared so that a code added by an earlier form is not read as this form's result.
            newCustomerCodeAdde = "";
            // An edit opened without a code asks for it: the customer loads when the box is left.
            tbxCustomerCode.ReadOnly = formType == "ADD" || customerCode != "";
            if (formType != "ADD" && customerCode != "")
            {
                tbxCustomerCode.Text = customerCode;
                getCustomer();
            }
        }

        private void getCustomer()
        {
            DataTable dt = CustomersClass.getCustomerDetails(tbxCustomerCode.Text.Trim());
            // Only a row whose cid equals the trimmed code is used; with no table or no match,
            // every box is emptied.
            DataRow drCustomer = dt == null ? null : dt.Rows.Cast<DataRow>().FirstOrDefault(dr => dr["cid"].ToString() == tbxCustomerCode.Text.Trim());
            foreach (TextBox tbx in tlpCustomer.Controls.OfType<TextBox>().Where(t => t != tbxCustomerCode))
                tbx.Text = drCustomer == null ? "" : drCustomer[tbx.Name.Substring(3)].ToString();
        }

        private void tbxCustomerCode_Leave(object sender, EventArgs e)
        {
            // The box is editable only in an edit opened without a code, so leaving it reloads the
            // customer only in that case.
            if (!tbxCustomerCode.ReadOnly)
                getCustomer();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strError = "";
            // Keys are the column names with the prefix removed, and values are the trimmed text,
            // empty boxes included.
            Dictionary<string, string> dictValues = tlpCustomer.Controls.OfType<TextBox>().Where(t => t != tbxCustomerCode).ToDictionary(t => t.Name.Substring(3), t => t.Text.Trim());
            // A new code is fetched only at save time; an edit saves under whatever code is in the
            // box.
            string strCustomerCode = formType == "ADD" ? CustomersClass.getNewCustomerCode() : tbxCustomerCode.Text.Trim();
            if (CustomersClass.return_string_Save_Customer(strCustomerCode, dictValues, formType == "ADD", ref strError) == "Done")
            {
                // The code is stored only after an add reports "Done"; on failure the form stays
                // open with the error shown.
                if (formType == "ADD")
                    newCustomerCodeAdde = strCustomerCode;
                Close();
            }
            else
                MessageBox.Show("Error while saving the customer.." + strError);
        }

        /// <summary>
        /// The panel has two columns, so each caption lands to the left of its box, in the order of
        /// strColumns.
        /// </summary>
        private void InitializeComponent(string[] strColumns)
        {
            this.tlpCustomer = new System.Windows.Forms.TableLayoutPanel();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCustomer: a caption and a box (tbx + column name) for each column
            // 
            this.tlpCustomer.AutoScroll = true;
            this.tlpCustomer.ColumnCount = 2;
            this.tlpCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCustomer.Name = "tlpCustomer";
            this.tlpCustomer.TabIndex = 0;
            this.tlpCustomer.Controls.Add(new Label { Text = "Customer Code", AutoSize = true });
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Width = 300;
            this.tbxCustomerCode.Leave += new System.EventHandler(this.tbxCustomerCode_Leave);
            this.tlpCustomer.Controls.Add(this.tbxCustomerCode);
            foreach (string strColumn in strColumns)
            {
                string[] strColumnAndCaption = strColumn.Split('=');
                this.tlpCustomer.Controls.Add(new Label { Text = strColumnAndCaption[1], AutoSize = true });
                this.tlpCustomer.Controls.Add(new TextBox { Name = "tbx" + strColumnAndCaption[0], Width = 300 });
            }
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormAddCustomerAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 560);
            this.Controls.Add(this.tlpCustomer);
            this.Controls.Add(this.btnSave);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tlpCustomer.ResumeLayout(false);
            this.tlpCustomer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
