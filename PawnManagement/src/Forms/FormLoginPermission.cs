using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Options > testing. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormLoginPermission : Form
    {
        public FormLoginPermission()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLoginPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormLoginPermission";
            this.Text = "Login Permission";
            this.ResumeLayout(false);
        }
    }
}
