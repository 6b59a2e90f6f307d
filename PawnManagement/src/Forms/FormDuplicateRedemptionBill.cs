using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Prints > Duplicate Redemption Bill. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormDuplicateRedemptionBill : Form
    {
        public FormDuplicateRedemptionBill(FormMain mainForm)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDuplicateRedemptionBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDuplicateRedemptionBill";
            this.Text = "Duplicate Redemption Bill";
            this.ResumeLayout(false);
        }
    }
}
