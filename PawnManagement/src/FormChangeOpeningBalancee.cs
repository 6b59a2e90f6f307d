using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Change opening Balance. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormChangeOpeningBalancee : Form
    {
        public FormChangeOpeningBalancee()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormChangeOpeningBalancee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormChangeOpeningBalancee";
            this.Text = "Change Opening Balance";
            this.ResumeLayout(false);
        }
    }
}
