using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Change Rokad Date. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormChangeRokadDate : Form
    {
        public FormChangeRokadDate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormChangeRokadDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormChangeRokadDate";
            this.Text = "Change Rokad Date";
            this.ResumeLayout(false);
        }
    }
}
