using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Bank > Bank/Potli New Pledge, OLD pledge, Pledge EDIT and Undo Redemption. Beyond
    /// the controls its callers look up, the first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormBankPledgee : Form
    {
        private Panel pnlMain;
        private TextBox tbxSerialNumber;

        public FormBankPledgee(string formType)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tbxSerialNumber = new System.Windows.Forms.TextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tbxSerialNumber);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 80);
            this.pnlMain.TabIndex = 0;
            // 
            // tbxSerialNumber
            // 
            this.tbxSerialNumber.Location = new System.Drawing.Point(10, 10);
            this.tbxSerialNumber.Name = "tbxSerialNumber";
            this.tbxSerialNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxSerialNumber.TabIndex = 0;
            // 
            // FormBankPledgee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormBankPledgee";
            this.Text = "Bank/Potli Pledge";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
