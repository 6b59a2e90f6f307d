using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Delete Pledge in Bulk. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormDeletePledgeTill : Form
    {
        public FormDeletePledgeTill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDeletePledgeTill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDeletePledgeTill";
            this.Text = "Delete Pledge in Bulk";
            this.ResumeLayout(false);
        }
    }
}
