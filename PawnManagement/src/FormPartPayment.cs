/*
 * Shows a part-payment window: a header panel holding a shop-code drop-down, which the Load
 * handler fills from ShopDetailsClass's shop codes.
 */
using System;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Part Payment > Part Payment and Part Payment(Old Entry), and the pledge screen.
    /// Beyond the controls its callers look up, the first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormPartPayment : Form
    {
        private KIS.Controls.Windows.HeaderPanel hpPartPayment;
        private ComboBox cbShopCodes;

        public FormPartPayment(string formType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the one-argument constructor, which builds the controls.
        /// </summary>
        public FormPartPayment(string formType, string billNumber, string shopCode)
            : this(formType)
        {
        }

        private void FormPartPayment_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created the combo box; each Load appends
            // the codes to whatever Items already holds.
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
        }

        private void InitializeComponent()
        {
            this.hpPartPayment = new KIS.Controls.Windows.HeaderPanel();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.hpPartPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // hpPartPayment
            // 
            this.hpPartPayment.CaptionText = "PART PAYMENT";
            this.hpPartPayment.Controls.Add(this.cbShopCodes);
            this.hpPartPayment.Location = new System.Drawing.Point(12, 12);
            this.hpPartPayment.Name = "hpPartPayment";
            this.hpPartPayment.Size = new System.Drawing.Size(400, 80);
            this.hpPartPayment.TabIndex = 0;
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(10, 30);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(150, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // FormPartPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.hpPartPayment);
            this.Name = "FormPartPayment";
            this.Text = "Part Payment";
            this.Load += new System.EventHandler(this.FormPartPayment_Load);
            this.hpPartPayment.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
