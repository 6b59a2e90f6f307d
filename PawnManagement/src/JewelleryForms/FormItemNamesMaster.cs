using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by FormMain's itemsNamesMasterToolStripMenuItem_Click, which nothing wires. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormItemNamesMaster : Form
    {
        public FormItemNamesMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormItemNamesMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormItemNamesMaster";
            this.Text = "Item Names Master";
            this.ResumeLayout(false);
        }
    }
}
