using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > Number of Bills (Consolidated). The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormNumberOfPledgeBillsConsolidated : Form
    {
        public FormNumberOfPledgeBillsConsolidated()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNumberOfPledgeBillsConsolidated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormNumberOfPledgeBillsConsolidated";
            this.Text = "Number of Pledge Bills (Consolidated)";
            this.ResumeLayout(false);
        }
    }
}
