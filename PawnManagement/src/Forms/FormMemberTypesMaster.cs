using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Masters > Member Type. The first commit shows nothing of what this screen holds.
    /// </summary>
    public class FormMemberTypesMaster : Form
    {
        public FormMemberTypesMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMemberTypesMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormMemberTypesMaster";
            this.Text = "Member Type";
            this.ResumeLayout(false);
        }
    }
}
