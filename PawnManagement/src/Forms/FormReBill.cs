using System;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > ReBill. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormReBill : Form
    {
        public FormReBill(string shopCode, DateTime billingDate, FormMain mainForm)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormReBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormReBill";
            this.Text = "ReBill";
            this.ResumeLayout(false);
        }
    }
}
