/*
 * Deletes a pledge in a fixed order. It first checks the rokad lock on the pledge voucher's date,
 * then runs one transaction that removes the pledge row, its article rows and both voucher rows.
 * Only after that succeeds does it delete the jewel photo and write history. The Delete button
 * first checks that the bill exists, rejects bills that are released or auctioned, and asks for
 * confirmation; delete_Pledge itself does not repeat those checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Delete Pledge: deletes a pledge that is neither released nor auctioned,
    /// by shop and bill number. delete_Pledge is also what the side grid and the pledge screen call.
    /// </summary>
    public class FormDeletePledge : Form
    {
        private Panel pnlMain;
        private CSharpCustomPanelControl.CustomPanel customPanelShopCodes;
        private ComboBox cbShopCodes;
        private TextBox tbxBillNumber;
        private Button btnDelete;
        /// <summary>
        /// The shop code preselected in the combo box on load; the user may pick another, and the
        /// delete uses the combo's text, not this field.
        /// </summary>
        private string strShopCode;

        public FormDeletePledge(string strShopCode)
        {
            InitializeComponent();
            this.strShopCode = strShopCode;
        }

        /// <summary>
        /// Removes the pledge, its articles and the vouchers it wrote ("&lt;bill&gt; PledgeBillNumber
        /// &lt;shop&gt;" and "&lt;bill&gt; INTEREST GIRVI &lt;shop&gt;") in one transaction, then its
        /// jewel photo, and writes the history. As with undoing a redemption, nothing is removed once
        /// the rokad of the pledge voucher's date is finished. "Done" on success.
        /// </summary>
        public static string delete_Pledge(string strShopCode, string strBillNumber)
        {
            string strError = "";
            DataTable dt = VoucherClass.getVoucherNumberAndDate(strBillNumber + " PledgeBillNumber " + strShopCode);
            // The lock is checked only when the pledge voucher is found; with no such voucher,
            // deletion goes ahead. The stored date is parsed and reduced to its short date form
            // before the check.
            if (dt != null && dt.Rows.Count > 0 && PawnManagementClass.checkIfRokadFinished(DateTime.Parse(dt.Rows[0]["VoucherDate"].ToString()).ToShortDateString()))
            {
                MessageBox.Show("Rokad finished for this date...Cannot delete");
                // Returning an empty string instead of "Done" means btnDelete_Click shows no
                // "Deleted" message and keeps the bill number.
                return "";
            }
            // lstParameters is built in step with lstQueries, so index i of one belongs to index i
            // of the other.
            List<string> lstQueries = new List<string> { "delete from tblPledge where ShopCode = @ShopCode and BillNumber = @BillNumber",
                "delete from tblPledgeArticles where ShopCode = @ShopCode and BillNumber = @BillNumber" };
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();
            // Each query gets fresh parameter objects, because an OleDbParameter can belong to
            // only one parameter collection at a time.
            foreach (string strQuery in lstQueries)
                lstParameters.Add(new List<OleDbParameter> { new OleDbParameter("ShopCode", strShopCode), new OleDbParameter("BillNumber", strBillNumber) });
            // For bill "105" and shop "A1", this deletes vouchers described "105 PledgeBillNumber
            // A1" and "105 INTEREST GIRVI A1"; the spaces inside the literals supply the
            // separators.
            foreach (string strVoucher in new[] { " PledgeBillNumber ", " INTEREST GIRVI " })
            {
                lstQueries.Add("delete from tblVouchers where VoucherDescription = @VoucherDescription");
                lstParameters.Add(new List<OleDbParameter> { new OleDbParameter("VoucherDescription", strBillNumber + strVoucher + strShopCode) });
            }
            // All four deletes run as one transaction, so the pledge, its articles and its
            // vouchers are removed together or not at all.
            string strResult = SQLHelper.RunTransaction(lstQueries, lstParameters, ref strError);
            if (strResult == "Done")
            {
                // The photo path is startUpPath + "Photos\Jewels\<bill> <shop>.png"; a missing
                // file is skipped.
                if (File.Exists(FormMain.startUpPath + "Photos\\Jewels\\" + strBillNumber + " " + strShopCode + ".png"))
                    File.Delete(FormMain.startUpPath + "Photos\\Jewels\\" + strBillNumber + " " + strShopCode + ".png");
                PawnManagementClass.InsertIntoHistory("PLEDGE DELETE", "Pledge Bill Number " + strBillNumber + " of " + strShopCode + " deleted", "", "", FormMain.username, DateTime.Now.ToString());
            }
            return strResult;
        }

        private void FormDeletePledge_Load(object sender, EventArgs e)
        {
            // Fills the combo box with the shop codes each time the form loads.
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            this.cbShopCodes.Text = strShopCode;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strBillNumber = tbxBillNumber.Text.Trim();
            // Checks run in order: existence, then released or auctioned, then confirmation.
            // Because && short-circuits, delete_Pledge runs only on Yes, and the default button is
            // No, so pressing Enter does not delete.
            if (!PledgeClass.return_Bool_Check_If_BillNumber_Exits(cbShopCodes.Text, strBillNumber))
                MessageBox.Show("Bill Number not found");
            else if (PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned(strBillNumber, cbShopCodes.Text))
                MessageBox.Show("Cannot be deleted. Bill Number already released");
            else if (DialogResult.Yes == MessageBox.Show("Delete Pledge BillNumber : " + strBillNumber + " ?", "Delete Pledge?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                && delete_Pledge(cbShopCodes.Text, strBillNumber) == "Done")
            {
                MessageBox.Show("Deleted");
                // The box is cleared only after a successful delete.
                tbxBillNumber.Text = "";
            }
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.customPanelShopCodes = new CSharpCustomPanelControl.CustomPanel();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.customPanelShopCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.customPanelShopCodes);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(420, 80);
            this.pnlMain.TabIndex = 0;
            // 
            // customPanelShopCodes
            // 
            this.customPanelShopCodes.Controls.Add(this.cbShopCodes);
            this.customPanelShopCodes.Controls.Add(this.tbxBillNumber);
            this.customPanelShopCodes.Controls.Add(this.btnDelete);
            this.customPanelShopCodes.Location = new System.Drawing.Point(0, 0);
            this.customPanelShopCodes.Name = "customPanelShopCodes";
            this.customPanelShopCodes.Size = new System.Drawing.Size(420, 80);
            this.customPanelShopCodes.TabIndex = 0;
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(10, 10);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(150, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // tbxBillNumber
            // 
            this.tbxBillNumber.Location = new System.Drawing.Point(170, 10);
            this.tbxBillNumber.Name = "tbxBillNumber";
            this.tbxBillNumber.Size = new System.Drawing.Size(150, 20);
            this.tbxBillNumber.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(330, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormDeletePledge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormDeletePledge";
            this.Text = "Delete Pledge";
            this.Load += new System.EventHandler(this.FormDeletePledge_Load);
            this.customPanelShopCodes.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
