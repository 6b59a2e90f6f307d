using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Pledge Interest Report. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormPledgeInterest : Form
    {
        public FormPledgeInterest()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeInterest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeInterest";
            this.Text = "Pledge Interest Report";
            this.ResumeLayout(false);
        }
    }
}
