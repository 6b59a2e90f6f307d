using System.Windows.Forms;

namespace PawnManagement.Testing
{
    /// <summary>
    /// Opened by Message > temp. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class Form8SMS : Form
    {
        public Form8SMS()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form8SMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Form8SMS";
            this.Text = "SMS";
            this.ResumeLayout(false);
        }
    }
}
