using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Masters > Articles. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormArticles : Form
    {
        public FormArticles()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormArticles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormArticles";
            this.Text = "Articles";
            this.ResumeLayout(false);
        }
    }
}
