using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Bill Number Series (DOUBLE series). The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormPledgeAndRedemptionSeries : Form
    {
        public FormPledgeAndRedemptionSeries()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeAndRedemptionSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeAndRedemptionSeries";
            this.Text = "Bill Number Series";
            this.ResumeLayout(false);
        }
    }
}
