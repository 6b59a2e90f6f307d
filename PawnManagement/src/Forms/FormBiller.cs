using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Masters > Biller. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormBiller : Form
    {
        public FormBiller()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBiller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormBiller";
            this.Text = "Biller";
            this.ResumeLayout(false);
        }
    }
}
