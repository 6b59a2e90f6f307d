using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Masters > Login Details (admin). The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class Form_Login_Details : Form
    {
        public Form_Login_Details()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form_Login_Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Form_Login_Details";
            this.Text = "Login Details";
            this.ResumeLayout(false);
        }
    }
}
