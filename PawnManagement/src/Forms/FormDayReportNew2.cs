using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Day Report Option2. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormDayReportNew2 : Form
    {
        public FormDayReportNew2(string billingDate)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDayReportNew2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDayReportNew2";
            this.Text = "Day Report Option 2";
            this.ResumeLayout(false);
        }
    }
}
