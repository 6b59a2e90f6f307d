using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > Remove Duplicate Address. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormReplaceDuplicateAddress : Form
    {
        public FormReplaceDuplicateAddress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormReplaceDuplicateAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormReplaceDuplicateAddress";
            this.Text = "Remove Duplicate Address";
            this.ResumeLayout(false);
        }
    }
}
