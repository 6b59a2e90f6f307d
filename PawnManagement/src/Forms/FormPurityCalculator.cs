using System;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by the pledge screen when the pure weight is left empty: from the net weight that it
    /// sets in strInitialWeight and the purity typed here (%), the pure weight, handed back in
    /// strFinalWeight ("" when none is taken).
    /// </summary>
    public class FormPurityCalculator : Form
    {
        /// <summary>
        /// Static, so the caller sets it before showing the form, and every instance shares it.
        /// </summary>
        public static string strInitialWeight = "";
        public static string strFinalWeight = "";

        private Label lblInitialWeight;
        private TextBox tbxInitialWeight;
        private Label lblPurity;
        private TextBox tbxPurity;
        private Label lblFinalWeight;
        private TextBox tbxFinalWeight;
        private Button btnOk;

        public FormPurityCalculator()
        {
            InitializeComponent();
            // Reset on every construction, so closing without OK hands back "" rather than an
            // earlier result.
            strFinalWeight = "";
        }

        private void FormPurityCalculator_Load(object sender, EventArgs e)
        {
            tbxInitialWeight.Text = strInitialWeight;
            tbxPurity.Select();
        }

        private void calculate(object sender, EventArgs e)
        {
            double initialWeight, purity;
            tbxFinalWeight.Text = double.TryParse(tbxInitialWeight.Text, out initialWeight) && double.TryParse(tbxPurity.Text, out purity)
                ? Math.Round(initialWeight * purity / 100, 3).ToString("0.000") : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            strFinalWeight = tbxFinalWeight.Text;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblInitialWeight = new System.Windows.Forms.Label();
            this.tbxInitialWeight = new System.Windows.Forms.TextBox();
            this.lblPurity = new System.Windows.Forms.Label();
            this.tbxPurity = new System.Windows.Forms.TextBox();
            this.lblFinalWeight = new System.Windows.Forms.Label();
            this.tbxFinalWeight = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInitialWeight
            // 
            this.lblInitialWeight.AutoSize = true;
            this.lblInitialWeight.Location = new System.Drawing.Point(12, 15);
            this.lblInitialWeight.Name = "lblInitialWeight";
            this.lblInitialWeight.Text = "Net Weight";
            // 
            // tbxInitialWeight
            // 
            this.tbxInitialWeight.Location = new System.Drawing.Point(110, 12);
            this.tbxInitialWeight.Name = "tbxInitialWeight";
            this.tbxInitialWeight.Size = new System.Drawing.Size(100, 20);
            this.tbxInitialWeight.TabIndex = 1;
            this.tbxInitialWeight.TextChanged += new System.EventHandler(this.calculate);
            // 
            // lblPurity
            // 
            this.lblPurity.AutoSize = true;
            this.lblPurity.Location = new System.Drawing.Point(12, 41);
            this.lblPurity.Name = "lblPurity";
            this.lblPurity.Text = "Purity %";
            // 
            // tbxPurity
            // 
            this.tbxPurity.Location = new System.Drawing.Point(110, 38);
            this.tbxPurity.Name = "tbxPurity";
            this.tbxPurity.Size = new System.Drawing.Size(100, 20);
            this.tbxPurity.TabIndex = 0;
            this.tbxPurity.TextChanged += new System.EventHandler(this.calculate);
            // 
            // lblFinalWeight
            // 
            this.lblFinalWeight.AutoSize = true;
            this.lblFinalWeight.Location = new System.Drawing.Point(12, 67);
            this.lblFinalWeight.Name = "lblFinalWeight";
            this.lblFinalWeight.Text = "Pure Weight";
            // 
            // tbxFinalWeight
            // 
            this.tbxFinalWeight.Location = new System.Drawing.Point(110, 64);
            this.tbxFinalWeight.Name = "tbxFinalWeight";
            this.tbxFinalWeight.ReadOnly = true;
            this.tbxFinalWeight.Size = new System.Drawing.Size(100, 20);
            this.tbxFinalWeight.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormPurityCalculator
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 130);
            this.Controls.Add(this.lblInitialWeight);
            this.Controls.Add(this.tbxInitialWeight);
            this.Controls.Add(this.lblPurity);
            this.Controls.Add(this.tbxPurity);
            this.Controls.Add(this.lblFinalWeight);
            this.Controls.Add(this.tbxFinalWeight);
            this.Controls.Add(this.btnOk);
            this.Name = "FormPurityCalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purity Calculator";
            this.Load += new System.EventHandler(this.FormPurityCalculator_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
