/*
 * Shows the part payments of one bill in a grid that fills the window. The constructor builds the
 * grid first, then binds it to the rows returned for the bill number and shop code.
 */
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Opened by the pledge screen's PaymentReceived cell: it lists the bill's part payments.
    /// </summary>
    public class FormPaymentDetailsForBillNumber : Form
    {
        private DataGridView dataGridView1;

        public FormPaymentDetailsForBillNumber(string billNumber, string shopCode)
        {
            InitializeComponent();
            this.dataGridView1.DataSource = InterestReceivedClass.getPaymentDetailsForBillNumber(billNumber, shopCode);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            // 
            // FormPaymentDetailsForBillNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormPaymentDetailsForBillNumber";
            this.Text = "Payment Details";
            this.ResumeLayout(false);
        }
    }
}
