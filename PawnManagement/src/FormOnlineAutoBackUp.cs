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
    /// Options > Online Backup, also opened at start when an online backup is due
    /// (FormMain.getOnlineBackup). Sets how often it is due (tblsettings.OnlineBackup: NEVER,
    /// DAILY, WEEKLY or MONTHLY), and uploads the database to Google Drive with the account in
    /// the credentials file (client_id, client_secret, refresh_token), recording each backup in
    /// tblOnlineBackup with the id Drive gives the file.
    /// </summary>
    public partial class FormOnlineAutoBackUp : Form
    {
        string strError = "";

        public FormOnlineAutoBackUp()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormOnlineAutoBackUp_Load(object sender, EventArgs e)
        {
            DataTable dtSettings = SQLHelper.GetDataTable("select OnlineBackup from tblsettings", ref strError);
            if (dtSettings != null && dtSettings.Rows.Count > 0) cbOnlineBackup.SelectedItem = dtSettings.Rows[0]["OnlineBackup"].ToString();
            tbxCredentialsFile.Text = Path.Combine(Application.StartupPath, "credentials.json");
            dgvOnlineBackup.DataSource = OnlineBackup.getCompleteTable();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbOnlineBackup.SelectedItem == null) return;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("OnlineBackup", cbOnlineBackup.SelectedItem.ToString()));
            if (SQLHelper.RunCommand("update tblsettings set OnlineBackup = @OnlineBackup", parameters, ref strError) == "Done")
            {
                // Start-up reads it into this field; it is set here too, for this run.
                FormMain.strOnlineBackup = cbOnlineBackup.SelectedItem.ToString();
                lblStatus.Text = "Saved";
            }
            else
            {
                lblStatus.Text = "Error: " + strError;
            }
        }

        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            try
            {
                string strDatabase = Path.Combine(FormMain.startUpPath, "PawnManagement.accdb");
                GoogleDriveUploader uploader = new GoogleDriveUploader(tbxCredentialsFile.Text, "", strDatabase);
                uploader.RefreshAccessToken();
                string strFileId = uploader.UploadFile();
                string strResult = OnlineBackup.insertNewBackup(DateTime.Now.ToString("dd/MM/yyyy"), Path.GetFileName(strDatabase), strFileId);
                lblStatus.Text = strResult == "Done" ? "Online Backup successfull" : "Error in Adding " + strResult;
                dgvOnlineBackup.DataSource = OnlineBackup.getCompleteTable();
            }
            catch (Exception exc)
            {
                PawnManagementClass.InsertIntoException("FormOnlineAutoBackUp.btnBackupNow_Click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());
                lblStatus.Text = "Error while trying to take Online Backup: " + exc.Message;
            }
        }

        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }
    }
}
