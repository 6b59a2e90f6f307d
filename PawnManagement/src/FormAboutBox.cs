using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > About. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormAboutBox : Form
    {
        public FormAboutBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormAboutBox";
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
