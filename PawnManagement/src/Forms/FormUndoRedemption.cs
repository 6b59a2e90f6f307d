/*
 * Shows a shop-code box inside two nested panels and, on Load, fills it with the codes
 * ShopDetailsClass returns; no other event is handled.
 */
using System;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Redeem > UNDO REDEMPTION. Beyond the controls its callers look up, the first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormUndoRedemption : Form
    {
        private Panel pnlMain;
        private CSharpCustomPanelControl.CustomPanel customPanelShopCodes;
        private ComboBox cbShopCodes;

        public FormUndoRedemption()
        {
            InitializeComponent();
        }

        private void FormUndoRedemption_Load(object sender, EventArgs e)
        {
            // The box is not a drop-down list, so a code can also be typed.
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.customPanelShopCodes = new CSharpCustomPanelControl.CustomPanel();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.pnlMain.SuspendLayout();
            this.customPanelShopCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.customPanelShopCodes);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 80);
            this.pnlMain.TabIndex = 0;
            // 
            // customPanelShopCodes
            // 
            this.customPanelShopCodes.Controls.Add(this.cbShopCodes);
            this.customPanelShopCodes.Location = new System.Drawing.Point(0, 0);
            this.customPanelShopCodes.Name = "customPanelShopCodes";
            this.customPanelShopCodes.Size = new System.Drawing.Size(400, 80);
            this.customPanelShopCodes.TabIndex = 0;
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(10, 10);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(150, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // FormUndoRedemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormUndoRedemption";
            this.Text = "Undo Redemption";
            this.Load += new System.EventHandler(this.FormUndoRedemption_Load);
            this.customPanelShopCodes.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
