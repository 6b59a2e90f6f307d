using System.Collections.Generic;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > User Access Settings. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormMenusettin : Form
    {
        public FormMenusettin(List<string> menuItems)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMenusettin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormMenusettin";
            this.Text = "User Access Settings";
            this.ResumeLayout(false);
        }
    }
}
