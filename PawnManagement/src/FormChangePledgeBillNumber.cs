using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Change Pledge Bill Number. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormChangePledgeBillNumber : Form
    {
        public FormChangePledgeBillNumber(string shopCode)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormChangePledgeBillNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormChangePledgeBillNumber";
            this.Text = "Change Pledge Bill Number";
            this.ResumeLayout(false);
        }
    }
}
