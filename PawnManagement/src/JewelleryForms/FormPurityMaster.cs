using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by FormMain's purityMasterToolStripMenuItem_Click, which nothing wires. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormPurityMaster : Form
    {
        public FormPurityMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPurityMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPurityMaster";
            this.Text = "Purity Master";
            this.ResumeLayout(false);
        }
    }
}
