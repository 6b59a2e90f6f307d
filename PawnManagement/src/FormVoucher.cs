/*
 * Builds a voucher-entry window with one panel holding a drop-down of two fixed choices, JAMMA and
 * NOVAE.
 */
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Accounts > Voucher Entry. Beyond the controls its callers look up, the first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormVoucher : Form
    {
        private Panel pnlJammaOrNovae;
        /// <summary>
        /// Default DropDown style lets Text hold typed words too.
        /// </summary>
        private ComboBox cbJammaOrNovae;

        public FormVoucher(string formType, string voucherNumber)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlJammaOrNovae = new System.Windows.Forms.Panel();
            this.cbJammaOrNovae = new System.Windows.Forms.ComboBox();
            this.pnlJammaOrNovae.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlJammaOrNovae
            // 
            this.pnlJammaOrNovae.Controls.Add(this.cbJammaOrNovae);
            this.pnlJammaOrNovae.Location = new System.Drawing.Point(12, 12);
            this.pnlJammaOrNovae.Name = "pnlJammaOrNovae";
            this.pnlJammaOrNovae.Size = new System.Drawing.Size(400, 80);
            this.pnlJammaOrNovae.TabIndex = 0;
            // 
            // cbJammaOrNovae
            // 
            this.cbJammaOrNovae.Items.AddRange(new object[] {
            "JAMMA",
            "NOVAE"});
            this.cbJammaOrNovae.Location = new System.Drawing.Point(10, 10);
            this.cbJammaOrNovae.Name = "cbJammaOrNovae";
            this.cbJammaOrNovae.Size = new System.Drawing.Size(150, 21);
            this.cbJammaOrNovae.TabIndex = 0;
            // 
            // FormVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlJammaOrNovae);
            this.Name = "FormVoucher";
            this.Text = "Voucher Entry";
            this.pnlJammaOrNovae.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
