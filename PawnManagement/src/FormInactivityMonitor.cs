using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Inactivity Monitor. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormInactivityMonitor : Form
    {
        public FormInactivityMonitor()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormInactivityMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormInactivityMonitor";
            this.Text = "Inactivity Monitor";
            this.ResumeLayout(false);
        }
    }
}
