using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by Pledge > PawnTicketStatus. The first commit shows nothing of what this screen
    /// holds.
    /// </summary>
    public class FormPawnTicketStatus : Form
    {
        public FormPawnTicketStatus()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPawnTicketStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPawnTicketStatus";
            this.Text = "Pawn Ticket Status";
            this.ResumeLayout(false);
        }
    }
}
