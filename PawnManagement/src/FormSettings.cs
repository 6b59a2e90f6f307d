using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Customer Settings. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormSettings";
            this.Text = "Customer Settings";
            this.ResumeLayout(false);
        }
    }
}
