using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Customers > View Customer Details 1 and a left-panel button. Beyond the controls
    /// its callers look up, the first commit shows nothing of what this screen holds. The menu finds
    /// headerPanelSearch on the form, the button inside a pnlTop: the box is where the menu and the
    /// sibling FormViewCustomerForNotice have it.
    /// </summary>
    public class FormViewCustomerDetails : Form
    {
        private KIS.Controls.Windows.HeaderPanel headerPanelSearch;
        private TextBox tbxCustomerName;

        public FormViewCustomerDetails()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.headerPanelSearch = new KIS.Controls.Windows.HeaderPanel();
            this.tbxCustomerName = new System.Windows.Forms.TextBox();
            this.headerPanelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanelSearch
            // 
            this.headerPanelSearch.CaptionText = "SEARCH";
            this.headerPanelSearch.Controls.Add(this.tbxCustomerName);
            this.headerPanelSearch.Location = new System.Drawing.Point(12, 12);
            this.headerPanelSearch.Name = "headerPanelSearch";
            this.headerPanelSearch.Size = new System.Drawing.Size(400, 80);
            this.headerPanelSearch.TabIndex = 0;
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.Location = new System.Drawing.Point(10, 30);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.Size = new System.Drawing.Size(200, 20);
            this.tbxCustomerName.TabIndex = 0;
            // 
            // FormViewCustomerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.headerPanelSearch);
            this.Name = "FormViewCustomerDetails";
            this.Text = "View Customer Details";
            this.headerPanelSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
