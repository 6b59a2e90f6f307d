using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Message > View Sent Messages. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormViewSentMessages : Form
    {
        public FormViewSentMessages()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormViewSentMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormViewSentMessages";
            this.Text = "View Sent Messages";
            this.ResumeLayout(false);
        }
    }
}
