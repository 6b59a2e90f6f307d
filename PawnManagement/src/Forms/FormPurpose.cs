using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Masters > Purpose. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormPurpose : Form
    {
        public FormPurpose()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPurpose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPurpose";
            this.Text = "Purpose";
            this.ResumeLayout(false);
        }
    }
}
