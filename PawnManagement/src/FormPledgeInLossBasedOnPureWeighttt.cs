using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Pledge in Loss > Based On PureWeight. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormPledgeInLossBasedOnPureWeighttt : Form
    {
        public FormPledgeInLossBasedOnPureWeighttt()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeInLossBasedOnPureWeighttt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeInLossBasedOnPureWeighttt";
            this.Text = "Pledge in Loss - Based On PureWeight";
            this.ResumeLayout(false);
        }
    }
}
