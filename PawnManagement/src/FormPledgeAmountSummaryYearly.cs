using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Pledge Amount Summary Yearly. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormPledgeAmountSummaryYearly : Form
    {
        public FormPledgeAmountSummaryYearly()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeAmountSummaryYearly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeAmountSummaryYearly";
            this.Text = "Pledge Amount Summary Yearly";
            this.ResumeLayout(false);
        }
    }
}
