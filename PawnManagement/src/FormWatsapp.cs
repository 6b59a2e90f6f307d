using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by FormMain's wATSAPPToolStripMenuItem_Click, which nothing wires. The first commit
    /// shows nothing of what this screen holds.
    /// </summary>
    public class FormWatsapp : Form
    {
        public FormWatsapp()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormWatsapp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormWatsapp";
            this.Text = "Watsapp";
            this.ResumeLayout(false);
        }
    }
}
