using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Change Interest Scheme and Rate of Interest. The first commit shows
    /// nothing of what this screen holds.
    /// </summary>
    public class FormChangeInterest : Form
    {
        public FormChangeInterest()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormChangeInterest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormChangeInterest";
            this.Text = "Change Interest Scheme and Rate of Interest";
            this.ResumeLayout(false);
        }
    }
}
