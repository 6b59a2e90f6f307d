using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Redemption Reports and Redemption Reports Today. The first commit shows
    /// nothing of what this screen holds.
    /// </summary>
    public class FormRedemptionReports : Form
    {
        public FormRedemptionReports(string reportType)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRedemptionReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRedemptionReports";
            this.Text = "Redemption Reports";
            this.ResumeLayout(false);
        }
    }
}
