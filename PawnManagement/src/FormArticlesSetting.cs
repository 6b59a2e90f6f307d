using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Articles Settings. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormArticlesSetting : Form
    {
        public FormArticlesSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormArticlesSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormArticlesSetting";
            this.Text = "Articles Settings";
            this.ResumeLayout(false);
        }
    }
}
