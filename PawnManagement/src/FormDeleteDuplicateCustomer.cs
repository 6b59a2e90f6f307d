using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Remove Duplicate Customers. The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormDeleteDuplicateCustomer : Form
    {
        public FormDeleteDuplicateCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDeleteDuplicateCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDeleteDuplicateCustomer";
            this.Text = "Remove Duplicate Customers";
            this.ResumeLayout(false);
        }
    }
}
