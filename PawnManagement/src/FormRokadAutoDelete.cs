using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Auto Delete Rokad. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormRokadAutoDelete : Form
    {
        public FormRokadAutoDelete()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRokadAutoDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRokadAutoDelete";
            this.Text = "Auto Delete Rokad";
            this.ResumeLayout(false);
        }
    }
}
