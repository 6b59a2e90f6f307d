using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by FormMain's itemTypeMasterToolStripMenuItem_Click, which nothing wires. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormItemTypeMaster : Form
    {
        public FormItemTypeMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormItemTypeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormItemTypeMaster";
            this.Text = "Item Type Master";
            this.ResumeLayout(false);
        }
    }
}
