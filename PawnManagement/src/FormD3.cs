/*
 * Lets the user pick a shop, a bill number and a report file from Reports\DForms\FormD3 under the
 * current directory, then shows Form D-3 for that pledge. The Load handler fills both lists. The
 * Print click records the chosen file in LastUsed.txt beside the formats and opens the viewer with
 * the report from getFormD3, whose data comes from FormDuplicateBill.getPledgeBill.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PawnManagement
{
    /// <summary>
    /// Prints > FORM D-3: shows Form D-3 of a pledge in a format from Reports\DForms\FormD3, and
    /// keeps the format chosen in its LastUsed.txt, which FormMain's Form D-3 prints use
    /// (DformsClass).
    /// </summary>
    public class FormD3 : Form
    {
        private ComboBox cbShopCodes;
        private TextBox tbxBillNumber;
        private ComboBox cbFormats;
        private Button btnPrint;

        public FormD3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form D-3 in the report file strFormatFile (a full path) on the pledge's row of tblPledge.
        /// </summary>
        public static ReportDocument getFormD3(string strShopCode, string strPledgeBillNumber, string strFormatFile)
        {
            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(strFormatFile);
            cryRpt.SetDataSource(FormDuplicateBill.getPledgeBill(strShopCode, strPledgeBillNumber));
            return cryRpt;
        }

        private void FormD3_Load(object sender, EventArgs e)
        {
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            this.cbShopCodes.Text = FormMain.strShopCode;
            if (Directory.Exists(Directory.GetCurrentDirectory() + @"\Reports\DForms\FormD3"))
                this.cbFormats.Items.AddRange(Directory.GetFiles(Directory.GetCurrentDirectory() + @"\Reports\DForms\FormD3", "*.rpt"));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no format chosen, nothing is written or shown.
            if (cbFormats.Text == "")
                return;
            File.WriteAllText(Directory.GetCurrentDirectory() + @"\Reports\DForms\FormD3\LastUsed.txt", cbFormats.Text);
            new FormCrystalReportViewer(getFormD3(cbShopCodes.Text, tbxBillNumber.Text.Trim(), cbFormats.Text)).Show();
        }

        private void InitializeComponent()
        {
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.cbFormats = new System.Windows.Forms.ComboBox();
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
            // cbFormats
            // 
            this.cbFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormats.Location = new System.Drawing.Point(12, 42);
            this.cbFormats.Name = "cbFormats";
            this.cbFormats.Size = new System.Drawing.Size(310, 21);
            this.cbFormats.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(332, 40);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FormD3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbShopCodes);
            this.Controls.Add(this.tbxBillNumber);
            this.Controls.Add(this.cbFormats);
            this.Controls.Add(this.btnPrint);
            this.Name = "FormD3";
            this.Text = "Form D-3";
            this.Load += new System.EventHandler(this.FormD3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
