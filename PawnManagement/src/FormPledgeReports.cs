using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Pledge Report, Pledge Report Today, Pledge Expiring Today and This Month.
    /// The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormPledgeReports : Form
    {
        public FormPledgeReports()
        {
            InitializeComponent();
        }

        public FormPledgeReports(string reportType)
            : this()
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeReports";
            this.Text = "Pledge Reports";
            this.ResumeLayout(false);
        }
    }
}
