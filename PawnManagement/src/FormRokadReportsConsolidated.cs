using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Rokad Reports Consolidated. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormRokadReportsConsolidated : Form
    {
        public FormRokadReportsConsolidated()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRokadReportsConsolidated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormRokadReportsConsolidated";
            this.Text = "Rokad Reports Consolidated";
            this.ResumeLayout(false);
        }
    }
}
