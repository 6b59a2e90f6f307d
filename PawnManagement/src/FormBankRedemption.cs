using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Bank > Release and Bank/Potli Redemption Edit. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormBankRedemption : Form
    {
        public FormBankRedemption(string formType)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBankRedemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormBankRedemption";
            this.Text = "Bank/Potli Release";
            this.ResumeLayout(false);
        }
    }
}
