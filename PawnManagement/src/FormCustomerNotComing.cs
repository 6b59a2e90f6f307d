using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Customers Not Coming. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormCustomerNotComing : Form
    {
        public FormCustomerNotComing()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerNotComing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerNotComing";
            this.Text = "Customers Not Coming";
            this.ResumeLayout(false);
        }
    }
}
