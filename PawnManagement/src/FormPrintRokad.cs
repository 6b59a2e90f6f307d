using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Print Rokad. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormPrintRokad : Form
    {
        public FormPrintRokad()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPrintRokad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPrintRokad";
            this.Text = "Print Rokad";
            this.ResumeLayout(false);
        }
    }
}
