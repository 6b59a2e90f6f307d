using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Masters > Location and pincode. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormLocation : Form
    {
        public FormLocation(string location)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormLocation";
            this.Text = "Location and Pincode";
            this.ResumeLayout(false);
        }
    }
}
