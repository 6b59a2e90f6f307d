using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Prints > TOKENS. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormToken : Form
    {
        public FormToken(FormMain mainForm)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormToken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormToken";
            this.Text = "Tokens";
            this.ResumeLayout(false);
        }
    }
}
