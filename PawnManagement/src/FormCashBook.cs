using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Cash Book. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormCashBook : Form
    {
        public FormCashBook(string rokadDate)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCashBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormCashBook";
            this.Text = "Cash Book";
            this.ResumeLayout(false);
        }
    }
}
