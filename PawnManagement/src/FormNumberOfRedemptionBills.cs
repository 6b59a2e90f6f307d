using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Number of Bills. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormNumberOfRedemptionBills : Form
    {
        public FormNumberOfRedemptionBills()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNumberOfRedemptionBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNumberOfRedemptionBills";
            this.Text = "Number of Redemption Bills";
            this.ResumeLayout(false);
        }
    }
}
