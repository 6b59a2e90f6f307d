using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Redemption Interest Monthly Summary. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormRedemptionInterestMonthlySummary : Form
    {
        public FormRedemptionInterestMonthlySummary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRedemptionInterestMonthlySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRedemptionInterestMonthlySummary";
            this.Text = "Redemption Interest Monthly Summary";
            this.ResumeLayout(false);
        }
    }
}
