using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Redemption INTEREST Yearly Summary. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormRedemptionINTEREST16YearlySummary : Form
    {
        public FormRedemptionINTEREST16YearlySummary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRedemptionINTEREST16YearlySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRedemptionINTEREST16YearlySummary";
            this.Text = "Redemption INTEREST Yearly Summary";
            this.ResumeLayout(false);
        }
    }
}
