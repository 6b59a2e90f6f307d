using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Redeem > Pending Interest Reports. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormPendingInterestReports : Form
    {
        public FormPendingInterestReports()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPendingInterestReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPendingInterestReports";
            this.Text = "Pending Interest Reports";
            this.ResumeLayout(false);
        }
    }
}
