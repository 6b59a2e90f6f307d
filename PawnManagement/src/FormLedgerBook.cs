using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Pledge Book. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormLedgerBook : Form
    {
        public FormLedgerBook()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLedgerBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormLedgerBook";
            this.Text = "Pledge Book";
            this.ResumeLayout(false);
        }
    }
}
