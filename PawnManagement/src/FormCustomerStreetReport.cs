using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Customers Street Report. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormCustomerStreetReport : Form
    {
        public FormCustomerStreetReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerStreetReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerStreetReport";
            this.Text = "Customers Street Report";
            this.ResumeLayout(false);
        }
    }
}
