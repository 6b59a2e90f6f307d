using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Customers Pending Girvi List. The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormCustomerPendingGirviList : Form
    {
        public FormCustomerPendingGirviList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCustomerPendingGirviList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCustomerPendingGirviList";
            this.Text = "Customers Pending Girvi List";
            this.ResumeLayout(false);
        }
    }
}
