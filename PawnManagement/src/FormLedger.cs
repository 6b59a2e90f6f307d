using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Print Ledger. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormLedger : Form
    {
        public FormLedger()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormLedger";
            this.Text = "Print Ledger";
            this.ResumeLayout(false);
        }
    }
}
