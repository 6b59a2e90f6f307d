using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Redeem > Delete Redemption Till. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormDeleteRedemptionTill : Form
    {
        public FormDeleteRedemptionTill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDeleteRedemptionTill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDeleteRedemptionTill";
            this.Text = "Delete Redemption Till";
            this.ResumeLayout(false);
        }
    }
}
