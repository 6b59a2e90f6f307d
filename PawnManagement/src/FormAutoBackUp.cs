/*
 * Keeps one backup setting in tblBackUp. Load fills the mode list first, then copies the first
 * table row into the folder box, the mode list and the last-backup label. Save checks the folder
 * unless the mode is NEVER, then updates the row, or inserts one when the table is empty, and
 * keeps the last-backup date read at load. Backup Now passes the photos choice to BackupClass and
 * then reads the settings row again to refresh the label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Options > Database Backup, also offered at start-up when no backup is set: the folder and
    /// how often (NEVER, DAILY, WEEKLY, MONTHLY) start-up copies the database, kept in tblBackUp.
    /// Backup Now copies it at once through BackupClass.
    /// </summary>
    public class FormAutoBackUp : Form
    {
        private Label lblBackUpPath;
        private TextBox tbxBackUpPath;
        private Label lblBackUpMode;
        private ComboBox cbBackUpMode;
        private Glass.GlassButton btnBrowse;
        private Label lblLastBackUp;
        private Glass.GlassButton btnSave;
        private CheckBox chbBackupPhotos;
        private Glass.GlassButton btnBackupNow;

        /// <summary>
        /// Holds LastBackUpDate as read at load; it stays empty when tblBackUp has no row, and then
        /// Save writes the earliest date instead.
        /// </summary>
        string strLastBackUpDate = "";

        public FormAutoBackUp()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form from any focused control; the key is still passed on to the
            // base handler.
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormAutoBackUp_Load(object sender, EventArgs e)
        {
            // The items must exist before getBackUpSettings runs, because it only applies a stored
            // mode found in this list; index 0 leaves NEVER selected for an empty table or an
            // unknown stored mode.
            cbBackUpMode.Items.AddRange(new object[] { "NEVER", "DAILY", "WEEKLY", "MONTHLY" });
            cbBackUpMode.SelectedIndex = 0;
            getBackUpSettings();
        }

        static DataTable getBackUpTable()
        {
            string strError = "";
            // strError is thrown away here, so callers only ever see a null or empty table.
            return SQLHelper.GetDataTable("select * from tblBackUp", ref strError);
        }

        void getBackUpSettings()
        {
            DataTable dt = getBackUpTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                tbxBackUpPath.Text = dt.Rows[0]["BackUpPath"].ToString();
                // On a DropDownList, setting Text selects the matching item; the Contains check
                // skips unlisted values, so NEVER stays selected.
                if (cbBackUpMode.Items.Contains(dt.Rows[0]["BackUpMode"].ToString())) cbBackUpMode.Text = dt.Rows[0]["BackUpMode"].ToString();
                strLastBackUpDate = dt.Rows[0]["LastBackUpDate"].ToString();
                lblLastBackUp.Text = "Last Back up taken on " + strLastBackUpDate;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folder = new FolderBrowserDialog())
                if (folder.ShowDialog() == DialogResult.OK) tbxBackUpPath.Text = folder.SelectedPath;
        }

        /// <summary>
        /// Start-up counts the next backup from LastBackUpDate; a first setting, with none taken,
        /// stores the earliest date, so the first backup is due at the next start.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // NEVER is the only mode that may be saved with a blank or missing folder.
            if (cbBackUpMode.Text != "NEVER" && !Directory.Exists(tbxBackUpPath.Text.Trim()))
            {
                MessageBox.Show("Select an existing backup folder");
                return;
            }
            DataTable dt = getBackUpTable();
            // The update has no where clause and so rewrites every row; since the insert is only
            // used on an empty table, tblBackUp holds a single row.
            string strQuery = dt != null && dt.Rows.Count > 0
                ? "update tblBackUp set BackUpPath = @BackUpPath, BackUpMode = @BackUpMode, LastBackUpDate = @LastBackUpDate"
                : "insert into tblBackUp (BackUpPath, BackUpMode, LastBackUpDate) values (@BackUpPath, @BackUpMode, @LastBackUpDate)";
            // Parameters are added in the placeholder order shared by both statements: path, mode,
            // date.
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();
            lstParameters.Add(new OleDbParameter("BackUpPath", tbxBackUpPath.Text.Trim()));
            lstParameters.Add(new OleDbParameter("BackUpMode", cbBackUpMode.Text));
            // With no stored date, DateTime.MinValue formatted dd/MM/yyyy gives "01/01/0001"; an
            // existing date is written back as the same string read at load.
            lstParameters.Add(new OleDbParameter("LastBackUpDate", strLastBackUpDate != "" ? strLastBackUpDate : DateTime.MinValue.ToString("dd/MM/yyyy")));
            string strError = "";
            // Only the exact reply "Done" counts as success; any other reply shows strError and
            // leaves the form open for a retry.
            if (SQLHelper.RunCommand(strQuery, lstParameters, ref strError) == "Done")
            {
                MessageBox.Show("Auto Backup settings saved");
                this.Close();
            }
            else
            {
                MessageBox.Show("Error while saving..Kindly retry" + Environment.NewLine + strError);
            }
        }

        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            BackupClass.BackupDatabase(chbBackupPhotos.Checked);
            getBackUpSettings();
        }

        private void InitializeComponent()
        {
            this.lblBackUpPath = new System.Windows.Forms.Label();
            this.tbxBackUpPath = new System.Windows.Forms.TextBox();
            this.lblBackUpMode = new System.Windows.Forms.Label();
            this.cbBackUpMode = new System.Windows.Forms.ComboBox();
            this.btnBrowse = new Glass.GlassButton();
            this.lblLastBackUp = new System.Windows.Forms.Label();
            this.btnSave = new Glass.GlassButton();
            this.chbBackupPhotos = new System.Windows.Forms.CheckBox();
            this.btnBackupNow = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // lblBackUpPath
            // 
            this.lblBackUpPath.AutoSize = true;
            this.lblBackUpPath.Location = new System.Drawing.Point(12, 15);
            this.lblBackUpPath.Name = "lblBackUpPath";
            this.lblBackUpPath.Text = "Backup Folder";
            // 
            // tbxBackUpPath
            // 
            this.tbxBackUpPath.Location = new System.Drawing.Point(132, 12);
            this.tbxBackUpPath.Name = "tbxBackUpPath";
            this.tbxBackUpPath.Size = new System.Drawing.Size(300, 20);
            this.tbxBackUpPath.TabIndex = 0;
            // 
            // lblBackUpMode
            // 
            this.lblBackUpMode.AutoSize = true;
            this.lblBackUpMode.Location = new System.Drawing.Point(12, 41);
            this.lblBackUpMode.Name = "lblBackUpMode";
            this.lblBackUpMode.Text = "Backup";
            // 
            // cbBackUpMode
            // 
            this.cbBackUpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackUpMode.Location = new System.Drawing.Point(132, 38);
            this.cbBackUpMode.Name = "cbBackUpMode";
            this.cbBackUpMode.Size = new System.Drawing.Size(300, 20);
            this.cbBackUpMode.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(440, 6);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 30);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "BROWSE";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblLastBackUp
            // 
            this.lblLastBackUp.AutoSize = true;
            this.lblLastBackUp.Location = new System.Drawing.Point(12, 70);
            this.lblLastBackUp.Name = "lblLastBackUp";
            this.lblLastBackUp.Text = "Last Back up taken on ";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(132, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chbBackupPhotos
            // 
            this.chbBackupPhotos.Location = new System.Drawing.Point(250, 104);
            this.chbBackupPhotos.Name = "chbBackupPhotos";
            this.chbBackupPhotos.Size = new System.Drawing.Size(120, 20);
            this.chbBackupPhotos.TabIndex = 4;
            this.chbBackupPhotos.Text = "Backup Photos";
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Location = new System.Drawing.Point(380, 96);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new System.Drawing.Size(130, 36);
            this.btnBackupNow.TabIndex = 5;
            this.btnBackupNow.Text = "BACKUP NOW";
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackupNow_Click);
            // 
            // FormAutoBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 145);
            this.Controls.Add(this.lblBackUpPath);
            this.Controls.Add(this.tbxBackUpPath);
            this.Controls.Add(this.lblBackUpMode);
            this.Controls.Add(this.cbBackUpMode);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblLastBackUp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chbBackupPhotos);
            this.Controls.Add(this.btnBackupNow);
            this.Name = "FormAutoBackUp";
            this.Text = "Database Backup";
            this.Load += new System.EventHandler(this.FormAutoBackUp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
