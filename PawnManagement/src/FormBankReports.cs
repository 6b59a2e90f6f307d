using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Bank > Bank/Potli Reports old. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormBankReports : Form
    {
        public FormBankReports()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBankReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormBankReports";
            this.Text = "Bank/Potli Reports";
            this.ResumeLayout(false);
        }
    }
}
