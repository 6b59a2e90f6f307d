using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by FormMain's newSaleToolStripMenuItem_Click, which nothing wires. The first commit
    /// shows nothing of what this screen holds.
    /// </summary>
    public class FormNewSales : Form
    {
        public FormNewSales()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNewSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNewSales";
            this.Text = "New Sale";
            this.ResumeLayout(false);
        }
    }
}
