using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Reminder and a toolbar button. The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormReminder : Form
    {
        public FormReminder()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormReminder";
            this.Text = "Reminder";
            this.ResumeLayout(false);
        }
    }
}
