/*
 * Finds a pledge's row of tblPledge by shop code and bill number and turns it into a Crystal
 * report. getPledgeBill runs the parameterised query. getPledgeReportDocument adds two image-path
 * columns to that table, loads the report file and binds the table. The Print button feeds it the
 * bill typed in, the chosen shop, and FormMain's customer-copy format and photo flags, then opens
 * the result in FormCrystalReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PawnManagement
{
    /// <summary>
    /// Prints > Duplicate Bill: shows a pledge bill again in the customer copy's format. Its
    /// getPledgeReportDocument makes the pledge bill that the pledge screen and FormMain print.
    /// </summary>
    public class FormDuplicateBill : Form
    {
        private ComboBox cbShopCodes;
        private TextBox tbxBillNumber;
        private Button btnPrint;

        public FormDuplicateBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pledge's row of tblPledge.
        /// </summary>
        internal static DataTable getPledgeBill(string strShopCode, string strBillNumber)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            Params.Add(new OleDbParameter("BillNumber", strBillNumber));
            // The parameters are added in the order their placeholders appear in the query, since
            // OLE DB commonly binds them by position; keep the two in step when changing either.
            return SQLHelper.GetDataTable("select * from tblPledge where ShopCode = @ShopCode and BillNumber = @BillNumber", Params, ref strError);
        }

        /// <summary>
        /// The bill in the report file strRptFileName (Reports\PledgeBill\ + strFormat) on the
        /// pledge's row. CImagePath and JewelImagePath give the customer's photo (Photos\&lt;code&gt;.png)
        /// and the jewel photo (Photos\Jewels\&lt;bill&gt; &lt;shop&gt;.png) when they are to be printed,
        /// else "".
        /// </summary>
        public static ReportDocument getPledgeReportDocument(string strFormat, string strBillNumber, string strShopCode, string strRptFileName, bool boolPrintCustomerPhoto, bool boolPrintJewelPhoto)
        {
            DataTable dtBill = getPledgeBill(strShopCode, strBillNumber);
            // The added columns hold strings and exist only in this in-memory table, so the report
            // gets the photo paths alongside the bill data while tblPledge itself is not changed.
            dtBill.Columns.Add("CImagePath");
            dtBill.Columns.Add("JewelImagePath");
            foreach (DataRow dr in dtBill.Rows)
            {
                dr["CImagePath"] = boolPrintCustomerPhoto ? FormMain.startUpPath + "Photos\\" + dr["CustomerCode"] + ".png" : "";
                // For example, bill B12 of shop S1 gives startUpPath + Photos\Jewels\B12 S1.png,
                // and with the flag off the column is "" instead. With no matching row the loop
                // does nothing and the report gets an empty table.
                dr["JewelImagePath"] = boolPrintJewelPhoto ? FormMain.startUpPath + "Photos\\Jewels\\" + strBillNumber + " " + strShopCode + ".png" : "";
            }
            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(strRptFileName);
            cryRpt.SetDataSource(dtBill);
            return cryRpt;
        }

        private void FormDuplicateBill_Load(object sender, EventArgs e)
        {
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            this.cbShopCodes.Text = FormMain.strShopCode;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ReportDocument cryRpt = getPledgeReportDocument(FormMain.strDefaultPrintFormatCustomerCopy, tbxBillNumber.Text.Trim(), cbShopCodes.Text,
                "Reports\\PledgeBill\\" + FormMain.strDefaultPrintFormatCustomerCopy, FormMain.boolPrintCustomerPhotoInCustomerCopy, FormMain.boolPrintJewelPhotoInCustomerCopy);
            new FormCrystalReportViewer(cryRpt).Show();
        }

        private void InitializeComponent()
        {
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(12, 12);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(150, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // tbxBillNumber
            // 
            this.tbxBillNumber.Location = new System.Drawing.Point(172, 12);
            this.tbxBillNumber.Name = "tbxBillNumber";
            this.tbxBillNumber.Size = new System.Drawing.Size(150, 20);
            this.tbxBillNumber.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(332, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FormDuplicateBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbShopCodes);
            this.Controls.Add(this.tbxBillNumber);
            this.Controls.Add(this.btnPrint);
            this.Name = "FormDuplicateBill";
            this.Text = "Duplicate Bill";
            this.Load += new System.EventHandler(this.FormDuplicateBill_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
