using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Rokad Reports. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormRokadReports : Form
    {
        public FormRokadReports()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRokadReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRokadReports";
            this.Text = "Rokad Reports";
            this.ResumeLayout(false);
        }
    }
}
