using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Options > Bill Number Series (SINGLE series). The first commit shows nothing of
    /// what this screen holds.
    /// </summary>
    public class FormBillNumberSeriesSettingsNew : Form
    {
        public FormBillNumberSeriesSettingsNew()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBillNumberSeriesSettingsNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormBillNumberSeriesSettingsNew";
            this.Text = "Bill Number Series";
            this.ResumeLayout(false);
        }
    }
}
