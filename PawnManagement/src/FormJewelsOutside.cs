using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Bank > Outside Pledge List. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormJewelsOutside : Form
    {
        public FormJewelsOutside()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormJewelsOutside
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormJewelsOutside";
            this.Text = "Outside Pledge List";
            this.ResumeLayout(false);
        }
    }
}
