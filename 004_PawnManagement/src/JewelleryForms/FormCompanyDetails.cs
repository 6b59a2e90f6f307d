using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by Jewellery > ShopDetails. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormCompanyDetails : Form
    {
        public FormCompanyDetails()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCompanyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCompanyDetails";
            this.Text = "Company Details";
            this.ResumeLayout(false);
        }
    }
}
