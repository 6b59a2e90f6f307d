using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Notice. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormNoticeBasedOnPUreWeight : Form
    {
        public FormNoticeBasedOnPUreWeight()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNoticeBasedOnPUreWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNoticeBasedOnPUreWeight";
            this.Text = "Notice";
            this.ResumeLayout(false);
        }
    }
}
