using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Regular Customers who are not coming. The first commit shows nothing
    /// of what this screen holds.
    /// </summary>
    public class FormCustomerRegualrNotComing : Form
    {
        public FormCustomerRegualrNotComing()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerRegualrNotComing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerRegualrNotComing";
            this.Text = "Regular Customers Who Are Not Coming";
            this.ResumeLayout(false);
        }
    }
}
