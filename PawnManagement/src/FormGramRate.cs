using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Masters > Gram Rate for value and amount. The first commit shows nothing of what
    /// this screen holds.
    /// </summary>
    public class FormGramRate : Form
    {
        public FormGramRate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormGramRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormGramRate";
            this.Text = "Gram Rate for Value and Amount";
            this.ResumeLayout(false);
        }
    }
}
