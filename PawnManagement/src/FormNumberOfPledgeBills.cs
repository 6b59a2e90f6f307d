using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Number of Bills. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormNumberOfPledgeBills : Form
    {
        public FormNumberOfPledgeBills()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNumberOfPledgeBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNumberOfPledgeBills";
            this.Text = "Number of Pledge Bills";
            this.ResumeLayout(false);
        }
    }
}
