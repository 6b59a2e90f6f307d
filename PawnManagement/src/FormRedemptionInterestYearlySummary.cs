using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Redemption Interest Yearly Summary. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormRedemptionInterestYearlySummary : Form
    {
        public FormRedemptionInterestYearlySummary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRedemptionInterestYearlySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRedemptionInterestYearlySummary";
            this.Text = "Redemption Interest Yearly Summary";
            this.ResumeLayout(false);
        }
    }
}
