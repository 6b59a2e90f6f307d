using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Manage stock. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormStockMaster : Form
    {
        public FormStockMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormStockMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormStockMaster";
            this.Text = "Manage Stock";
            this.ResumeLayout(false);
        }
    }
}
