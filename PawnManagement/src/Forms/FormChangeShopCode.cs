using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Change a Bill from one license to other. The first commit shows nothing
    /// of what this screen holds.
    /// </summary>
    public class FormChangeShopCode : Form
    {
        public FormChangeShopCode()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormChangeShopCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormChangeShopCode";
            this.Text = "Change a Bill from One License to Other";
            this.ResumeLayout(false);
        }
    }
}
