using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Ledger Master. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormLedgerDetails : Form
    {
        public FormLedgerDetails()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLedgerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormLedgerDetails";
            this.Text = "Ledger Master";
            this.ResumeLayout(false);
        }
    }
}
