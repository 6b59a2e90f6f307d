using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > History reminder. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormHistoryReminderSettings : Form
    {
        public FormHistoryReminderSettings()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormHistoryReminderSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormHistoryReminderSettings";
            this.Text = "History Reminder";
            this.ResumeLayout(false);
        }
    }
}
