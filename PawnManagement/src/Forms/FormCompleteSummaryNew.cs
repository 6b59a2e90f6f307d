using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Complete Summary and a left-panel button. The first commit shows nothing
    /// of what this screen holds.
    /// </summary>
    public class FormCompleteSummaryNew : Form
    {
        public FormCompleteSummaryNew(string billingDate)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCompleteSummaryNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCompleteSummaryNew";
            this.Text = "Complete Summary";
            this.ResumeLayout(false);
        }
    }
}
