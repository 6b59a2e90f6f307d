using System;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Rokad. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormRokad : Form
    {
        public FormRokad(DateTime rokadDate, string day)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRokad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRokad";
            this.Text = "Rokad";
            this.ResumeLayout(false);
        }
    }
}
