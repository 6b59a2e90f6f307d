using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Auction Redemption. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormAuctionRedemption : Form
    {
        public FormAuctionRedemption(string shopCode)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAuctionRedemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormAuctionRedemption";
            this.Text = "Auction Redemption";
            this.ResumeLayout(false);
        }
    }
}
