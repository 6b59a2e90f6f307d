using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Bank > Bank/Potli Reports New. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormBankOrPotliReportsOption2 : Form
    {
        public FormBankOrPotliReportsOption2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBankOrPotliReportsOption2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormBankOrPotliReportsOption2";
            this.Text = "Bank/Potli Reports New";
            this.ResumeLayout(false);
        }
    }
}
