using System.Windows.Forms;

namespace LicenceActivator.Forms
{
    /// <summary>
    /// Opened by Jewellery > Sales. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormSales : Form
    {
        public FormSales()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormSales";
            this.Text = "Sales";
            this.ResumeLayout(false);
        }
    }
}
