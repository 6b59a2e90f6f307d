using System;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Part Payment > Part Payment Reports and Part Payment reports today. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormPartPaymentReports : Form
    {
        public FormPartPaymentReports()
        {
            InitializeComponent();
        }

        public FormPartPaymentReports(DateTime reportDate)
            : this()
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPartPaymentReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPartPaymentReports";
            this.Text = "Part Payment Reports";
            this.ResumeLayout(false);
        }
    }
}
