using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by FormMetalMaster's Add and Edit buttons. The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormMetalMasterAddEdit : Form
    {
        public FormMetalMasterAddEdit(string formType)
        {
            InitializeComponent();
        }

        public FormMetalMasterAddEdit(string formType, string metal)
            : this(formType)
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMetalMasterAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormMetalMasterAddEdit";
            this.Text = "Metal";
            this.ResumeLayout(false);
        }
    }
}
