/*
 * OK, or Enter through AcceptButton, runs the check; a wrong entry clears and refocuses the box
 * and keeps the window open.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Asked before the admin tools open: password is true once the admin password is typed. The
    /// only password the program holds is its database's, the connection string's Database Password,
    /// so that is the admin password; with none there, nothing passes.
    /// </summary>
    public class FormPasswordChecker : Form
    {
        /// <summary>
        /// Static, so callers can read it after the dialog closes; each OK click overwrites it,
        /// setting false on a wrong entry.
        /// </summary>
        public static bool password = false;

        private Label lblPassword;
        private TextBox tbxPassword;
        private Button btnOk;
        private Label lblMessage;

        public FormPasswordChecker()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Group 1 takes the text after Database Password= up to the next semicolon, in any
            // case: for ...;Database Password=ab1; it is ab1. Only that value is trimmed, not the
            // typed text.
            Match databasePassword = Regex.Match(SQLHelper._strDBConnectionString, @"Database Password\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            password = databasePassword.Success && databasePassword.Groups[1].Value.Trim() != "" && tbxPassword.Text == databasePassword.Groups[1].Value.Trim();
            if (password)
                Close();
            else
            {
                lblMessage.Text = "Wrong password";
                tbxPassword.Text = "";
                tbxPassword.Select();
            }
        }

        private void InitializeComponent()
        {
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 15);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Admin Password";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(110, 12);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.Size = new System.Drawing.Size(160, 20);
            this.tbxPassword.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(280, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(110, 40);
            this.lblMessage.Name = "lblMessage";
            // 
            // FormPasswordChecker
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 70);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.Name = "FormPasswordChecker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
