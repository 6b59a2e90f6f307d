using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Search Customer and Edit Customer (ADVANCED). The first commit shows
    /// nothing of what this screen holds.
    /// </summary>
    public class FormSearchCustomer : Form
    {
        public FormSearchCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormSearchCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormSearchCustomer";
            this.Text = "Search Customer";
            this.ResumeLayout(false);
        }
    }
}
