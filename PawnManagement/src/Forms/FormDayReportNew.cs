using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Day Report and a left-panel button. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormDayReportNew : Form
    {
        public FormDayReportNew(string billingDate)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDayReportNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDayReportNew";
            this.Text = "Day Report";
            this.ResumeLayout(false);
        }
    }
}
