using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > NoticeChargeSummary. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormNoticeChargesReport : Form
    {
        public FormNoticeChargesReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNoticeChargesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNoticeChargesReport";
            this.Text = "Notice Charge Summary";
            this.ResumeLayout(false);
        }
    }
}
