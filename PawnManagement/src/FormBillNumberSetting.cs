using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by FormMain's billNumberSettingsToolStripMenuItem_Click, which nothing wires. The
    /// first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormBillNumberSetting : Form
    {
        public FormBillNumberSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBillNumberSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormBillNumberSetting";
            this.Text = "Bill Number Setting";
            this.ResumeLayout(false);
        }
    }
}
