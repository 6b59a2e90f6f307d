using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > View Customer Details3. Beyond the controls its callers look up, the
    /// first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormViewCustomerDetailsAdvanced : Form
    {
        private TextBox tbxCustomerName;

        public FormViewCustomerDetailsAdvanced()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tbxCustomerName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.Location = new System.Drawing.Point(10, 10);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.Size = new System.Drawing.Size(200, 20);
            this.tbxCustomerName.TabIndex = 0;
            // 
            // FormViewCustomerDetailsAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbxCustomerName);
            this.Name = "FormViewCustomerDetailsAdvanced";
            this.Text = "View Customer Details 3";
            this.ResumeLayout(false);
        }
    }
}
