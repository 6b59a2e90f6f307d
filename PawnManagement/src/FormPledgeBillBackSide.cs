using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Prints > Print Pledge Bill Back Side. The first commit shows nothing of what this
    /// screen holds.
    /// </summary>
    public class FormPledgeBillBackSide : Form
    {
        public FormPledgeBillBackSide()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPledgeBillBackSide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPledgeBillBackSide";
            this.Text = "Print Pledge Bill Back Side";
            this.ResumeLayout(false);
        }
    }
}
