using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by FormMain's customerIdGenerateToolStripMenuItem_Click, which nothing wires. The
    /// first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormCustomerIdGenerate : Form
    {
        public FormCustomerIdGenerate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerIdGenerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerIdGenerate";
            this.Text = "Customer Id Generate";
            this.ResumeLayout(false);
        }
    }
}
