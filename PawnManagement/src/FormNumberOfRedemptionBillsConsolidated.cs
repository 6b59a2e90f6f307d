using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Number of Bills (Consolidated). The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormNumberOfRedemptionBillsConsolidated : Form
    {
        public FormNumberOfRedemptionBillsConsolidated()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNumberOfRedemptionBillsConsolidated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNumberOfRedemptionBillsConsolidated";
            this.Text = "Number of Redemption Bills (Consolidated)";
            this.ResumeLayout(false);
        }
    }
}
