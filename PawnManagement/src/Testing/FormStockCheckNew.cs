using System.Windows.Forms;

namespace PawnManagement.Testing
{
    /// <summary>
    /// Opened by Pledge > Stock Check. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormStockCheckNew : Form
    {
        public FormStockCheckNew()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormStockCheckNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormStockCheckNew";
            this.Text = "Stock Check";
            this.ResumeLayout(false);
        }
    }
}
