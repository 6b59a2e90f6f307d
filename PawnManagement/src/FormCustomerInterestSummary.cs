using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Customers interest summary. The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormCustomerInterestSummary : Form
    {
        public FormCustomerInterestSummary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerInterestSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerInterestSummary";
            this.Text = "Customers Interest Summary";
            this.ResumeLayout(false);
        }
    }
}
