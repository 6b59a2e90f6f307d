using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Pending Girvi Total. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormPendingGirviTotal : Form
    {
        public FormPendingGirviTotal()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPendingGirviTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPendingGirviTotal";
            this.Text = "Pending Girvi Total";
            this.ResumeLayout(false);
        }
    }
}
