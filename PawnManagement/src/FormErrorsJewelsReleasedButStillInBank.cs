using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Bank > Jewels Release but still in bank/potli. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormErrorsJewelsReleasedButStillInBank : Form
    {
        public FormErrorsJewelsReleasedButStillInBank()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormErrorsJewelsReleasedButStillInBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormErrorsJewelsReleasedButStillInBank";
            this.Text = "Jewels Released but Still in Bank/Potli";
            this.ResumeLayout(false);
        }
    }
}
