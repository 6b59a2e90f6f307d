using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Options > Interest Setting1. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormInterestSettingMaster : Form
    {
        public FormInterestSettingMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormInterestSettingMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormInterestSettingMaster";
            this.Text = "Interest Setting 1";
            this.ResumeLayout(false);
        }
    }
}
