/*
 * Shows a ready-made Crystal Reports document in a viewer docked to fill the window; loading and
 * filling the report is left to the caller.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PawnManagement
{
    /// <summary>
    /// Opened by the pledge screen's notice and customer-report menus: it shows the report it is
    /// given.
    /// </summary>
    public class FormCrystalReportViewer : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public FormCrystalReportViewer(ReportDocument report)
        {
            InitializeComponent();
            // Set after InitializeComponent, since the viewer does not exist before it.
            this.crystalReportViewer1.ReportSource = report;
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // FormCrystalReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "FormCrystalReportViewer";
            this.Text = "Report";
            this.ResumeLayout(false);
        }
    }
}
