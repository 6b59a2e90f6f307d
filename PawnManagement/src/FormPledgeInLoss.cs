using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Pledge in Loss > Based On NetWeight. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormPledgeInLoss : Form
    {
        public FormPledgeInLoss()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeInLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeInLoss";
            this.Text = "Pledge in Loss - Based On NetWeight";
            this.ResumeLayout(false);
        }
    }
}
