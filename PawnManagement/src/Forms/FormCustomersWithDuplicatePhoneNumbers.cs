using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Customers > Find Customers With Same PhoneNumber. The first commit shows nothing
    /// of what this screen holds.
    /// </summary>
    public class FormCustomersWithDuplicatePhoneNumbers : Form
    {
        public FormCustomersWithDuplicatePhoneNumbers()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomersWithDuplicatePhoneNumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomersWithDuplicatePhoneNumbers";
            this.Text = "Customers With Same Phone Number";
            this.ResumeLayout(false);
        }
    }
}
