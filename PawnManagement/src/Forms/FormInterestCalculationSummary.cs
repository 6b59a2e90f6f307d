/*
 * Binds the interest DataTable passed to the constructor to a grid that fills the form, so the
 * grid's columns follow that table's columns.
 */
using System.Data;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by the pledge screen's Interest cell: it shows the interest table it is given.
    /// </summary>
    public class FormInterestCalculationSummary : Form
    {
        private DataGridView dataGridView1;

        public FormInterestCalculationSummary(string shopCode, string billNumber, string interestScheme, DataTable dtInterest, string detailsType)
        {
            InitializeComponent();
            // Bound after InitializeComponent, because the grid only exists once that method has
            // run.
            this.dataGridView1.DataSource = dtInterest;
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            // 
            // FormInterestCalculationSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormInterestCalculationSummary";
            this.Text = "Interest Calculation Summary";
            this.ResumeLayout(false);
        }
    }
}
