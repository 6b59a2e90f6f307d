using System;
using System.Drawing;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Shows an exception's message and stack trace in a read-only text box, so the user can read
    /// or copy them.
    /// </summary>
    public class FormDisplayException : Form
    {
        private TextBox tbxException;

        public FormDisplayException(Exception ex)
        {
            tbxException = new TextBox();
            tbxException.Multiline = true;
            tbxException.ReadOnly = true;
            tbxException.ScrollBars = ScrollBars.Both;
            tbxException.Dock = DockStyle.Fill;
            tbxException.Text = ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace;
            Controls.Add(tbxException);
            Name = "FormDisplayException";
            Text = "Error";
            Size = new Size(700, 400);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
