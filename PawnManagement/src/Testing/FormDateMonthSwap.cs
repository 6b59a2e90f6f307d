using System.Windows.Forms;

namespace PawnManagement.Testing
{
    /// <summary>
    /// Opened by FormMain's dateChangeToolStripMenuItem_Click, which nothing wires. The first
    /// commit shows nothing of what this screen holds.
    /// </summary>
    public class FormDateMonthSwap : Form
    {
        public FormDateMonthSwap()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDateMonthSwap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormDateMonthSwap";
            this.Text = "Date Month Swap";
            this.ResumeLayout(false);
        }
    }
}
