using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Missing numbers and Redeem > Missing Numbers. The first commit shows
    /// nothing of what this screen holds.
    /// </summary>
    public class FormMissingNumbers : Form
    {
        public FormMissingNumbers(string type)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMissingNumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormMissingNumbers";
            this.Text = "Missing Numbers";
            this.ResumeLayout(false);
        }
    }
}
