using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Stock check. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormStockCheck : Form
    {
        public FormStockCheck()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormStockCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormStockCheck";
            this.Text = "Stock Check";
            this.ResumeLayout(false);
        }
    }
}
