using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > VoucherMaster. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormVoucherMaster : Form
    {
        public FormVoucherMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormVoucherMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormVoucherMaster";
            this.Text = "Voucher Master";
            this.ResumeLayout(false);
        }
    }
}
