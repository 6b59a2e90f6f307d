using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by FormMain's salesReportToolStripMenuItem_Click, which nothing wires. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormSalesReport : Form
    {
        public FormSalesReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormSalesReport";
            this.Text = "Sales Report";
            this.ResumeLayout(false);
        }
    }
}
