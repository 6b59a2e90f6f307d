using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Manage Reminders. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormCustomerReminder : Form
    {
        public FormCustomerReminder()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerReminder";
            this.Text = "Manage Reminders";
            this.ResumeLayout(false);
        }
    }
}
