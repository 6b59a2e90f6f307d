using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Options > Denomination and a toolbar button. The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormMoneyCalculator : Form
    {
        public FormMoneyCalculator()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMoneyCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormMoneyCalculator";
            this.Text = "Denomination";
            this.ResumeLayout(false);
        }
    }
}
