using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Redemption INTEREST Monthly Summary. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormRedemptionINTEREST16MonthlySummary : Form
    {
        public FormRedemptionINTEREST16MonthlySummary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRedemptionINTEREST16MonthlySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRedemptionINTEREST16MonthlySummary";
            this.Text = "Redemption INTEREST Monthly Summary";
            this.ResumeLayout(false);
        }
    }
}
