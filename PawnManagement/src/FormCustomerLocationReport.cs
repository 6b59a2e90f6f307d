using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Customers Location Report. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormCustomerLocationReport : Form
    {
        public FormCustomerLocationReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerLocationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerLocationReport";
            this.Text = "Customers Location Report";
            this.ResumeLayout(false);
        }
    }
}
