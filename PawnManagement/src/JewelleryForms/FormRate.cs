using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by FormMain's rateMasterToolStripMenuItem_Click, which nothing wires. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormRate : Form
    {
        public FormRate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRate";
            this.Text = "Rate Master";
            this.ResumeLayout(false);
        }
    }
}
