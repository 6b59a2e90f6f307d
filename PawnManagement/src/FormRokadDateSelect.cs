using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > View Rokad. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormRokadDateSelect : Form
    {
        public FormRokadDateSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRokadDateSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRokadDateSelect";
            this.Text = "View Rokad";
            this.ResumeLayout(false);
        }
    }
}
