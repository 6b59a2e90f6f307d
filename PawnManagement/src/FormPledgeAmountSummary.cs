using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Pledge Amount Summary. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormPledgeAmountSummary : Form
    {
        public FormPledgeAmountSummary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeAmountSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeAmountSummary";
            this.Text = "Pledge Amount Summary";
            this.ResumeLayout(false);
        }
    }
}
