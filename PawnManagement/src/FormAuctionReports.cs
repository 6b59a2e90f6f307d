using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Auction Reports. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormAuctionReports : Form
    {
        public FormAuctionReports()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAuctionReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormAuctionReports";
            this.Text = "Auction Reports";
            this.ResumeLayout(false);
        }
    }
}
