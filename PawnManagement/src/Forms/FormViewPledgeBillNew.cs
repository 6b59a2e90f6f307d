using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by the pledge screen's bill-number cells. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormViewPledgeBillNew : Form
    {
        public FormViewPledgeBillNew(string billNumber, string shopCode, string position)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormViewPledgeBillNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormViewPledgeBillNew";
            this.Text = "View Pledge Bill";
            this.ResumeLayout(false);
        }
    }
}
