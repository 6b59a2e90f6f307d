using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by the toolbar's Reminder label. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormDashBoard : Form
    {
        public FormDashBoard(string dashboardType)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDashBoard";
            this.Text = "Dashboard";
            this.ResumeLayout(false);
        }
    }
}
