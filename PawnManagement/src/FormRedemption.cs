/*
 * Shows a window whose only working control is a shop-code drop-down, nested pnlMain >
 * tableLayoutPanel1 > pnlShopCodes; its Load handler fills that list from ShopDetailsClass.
 */
using System;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Redemption, Old Redemption and Redemption Edit. Beyond the controls its
    /// callers look up, the first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormRedemption : Form
    {
        private Panel pnlMain;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlShopCodes;
        private ComboBox cbShopCodes;

        public FormRedemption(string formType, FormMain mainForm)
        {
            InitializeComponent();
        }

        private void FormRedemption_Load(object sender, EventArgs e)
        {
            // Runs once the form loads, after InitializeComponent has created cbShopCodes;
            // AddRange appends, so the codes follow any items already in the list.
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlShopCodes = new System.Windows.Forms.Panel();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.pnlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlShopCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tableLayoutPanel1);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 80);
            this.pnlMain.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.pnlShopCodes);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 80);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlShopCodes
            // 
            this.pnlShopCodes.Controls.Add(this.cbShopCodes);
            this.pnlShopCodes.Location = new System.Drawing.Point(0, 0);
            this.pnlShopCodes.Name = "pnlShopCodes";
            this.pnlShopCodes.Size = new System.Drawing.Size(400, 80);
            this.pnlShopCodes.TabIndex = 0;
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(10, 10);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(150, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // FormRedemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormRedemption";
            this.Text = "Redemption";
            this.Load += new System.EventHandler(this.FormRedemption_Load);
            this.pnlShopCodes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
