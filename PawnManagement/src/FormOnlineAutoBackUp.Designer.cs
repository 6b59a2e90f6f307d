namespace PawnManagement
{
    partial class FormOnlineAutoBackUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.llblClose = new System.Windows.Forms.LinkLabel();
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.lblOnlineBackup = new System.Windows.Forms.Label();
            this.cbOnlineBackup = new System.Windows.Forms.ComboBox();
            this.btnSave = new Glass.GlassButton();
            this.lblCredentialsFile = new System.Windows.Forms.Label();
            this.tbxCredentialsFile = new System.Windows.Forms.TextBox();
            this.btnBackupNow = new Glass.GlassButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dgvOnlineBackup = new System.Windows.Forms.DataGridView();
            this.customPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.ForeColor = System.Drawing.Color.White;
            this.lblHeading.Location = new System.Drawing.Point(4, 5);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Text = "ONLINE BACKUP";
            // 
            // llblClose
            // 
            this.llblClose.AutoSize = true;
            this.llblClose.LinkColor = System.Drawing.Color.White;
            this.llblClose.Location = new System.Drawing.Point(600, 5);
            this.llblClose.Name = "llblClose";
            this.llblClose.TabStop = true;
            this.llblClose.Text = "Close (Esc)";
            this.llblClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblClose_LinkClicked);
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor = System.Drawing.Color.White;
            this.customPanel1.BackColor2 = System.Drawing.Color.Azure;
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.BorderWidth = 2;
            this.customPanel1.Controls.Add(this.lblOnlineBackup);
            this.customPanel1.Controls.Add(this.cbOnlineBackup);
            this.customPanel1.Controls.Add(this.btnSave);
            this.customPanel1.Controls.Add(this.lblCredentialsFile);
            this.customPanel1.Controls.Add(this.tbxCredentialsFile);
            this.customPanel1.Controls.Add(this.btnBackupNow);
            this.customPanel1.Controls.Add(this.lblStatus);
            this.customPanel1.Controls.Add(this.dgvOnlineBackup);
            this.customPanel1.Curvature = 10;
            this.customPanel1.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Vertical;
            this.customPanel1.Location = new System.Drawing.Point(2, 30);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(696, 416);
            this.customPanel1.TabIndex = 0;
            // 
            // lblOnlineBackup
            // 
            this.lblOnlineBackup.AutoSize = true;
            this.lblOnlineBackup.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineBackup.Location = new System.Drawing.Point(10, 17);
            this.lblOnlineBackup.Name = "lblOnlineBackup";
            this.lblOnlineBackup.Text = "Online Backup";
            // 
            // cbOnlineBackup
            // 
            this.cbOnlineBackup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOnlineBackup.Items.AddRange(new object[] {
            "NEVER",
            "DAILY",
            "WEEKLY",
            "MONTHLY"});
            this.cbOnlineBackup.Location = new System.Drawing.Point(200, 14);
            this.cbOnlineBackup.Name = "cbOnlineBackup";
            this.cbOnlineBackup.Size = new System.Drawing.Size(200, 28);
            this.cbOnlineBackup.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnSave.Location = new System.Drawing.Point(515, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSave.Size = new System.Drawing.Size(165, 43);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblCredentialsFile
            // 
            this.lblCredentialsFile.AutoSize = true;
            this.lblCredentialsFile.BackColor = System.Drawing.Color.Transparent;
            this.lblCredentialsFile.Location = new System.Drawing.Point(10, 66);
            this.lblCredentialsFile.Name = "lblCredentialsFile";
            this.lblCredentialsFile.Text = "Credentials File";
            // 
            // tbxCredentialsFile
            // 
            this.tbxCredentialsFile.Location = new System.Drawing.Point(200, 63);
            this.tbxCredentialsFile.Name = "tbxCredentialsFile";
            this.tbxCredentialsFile.Size = new System.Drawing.Size(480, 26);
            this.tbxCredentialsFile.TabIndex = 2;
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.BackColor = System.Drawing.Color.AliceBlue;
            this.btnBackupNow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBackupNow.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnBackupNow.Location = new System.Drawing.Point(515, 98);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnBackupNow.Size = new System.Drawing.Size(165, 43);
            this.btnBackupNow.TabIndex = 3;
            this.btnBackupNow.Text = "BACKUP NOW";
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackupNow_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStatus.Location = new System.Drawing.Point(10, 110);
            this.lblStatus.Name = "lblStatus";
            // 
            // dgvOnlineBackup
            // 
            this.dgvOnlineBackup.AllowUserToAddRows = false;
            this.dgvOnlineBackup.AllowUserToDeleteRows = false;
            this.dgvOnlineBackup.BackgroundColor = System.Drawing.Color.White;
            this.dgvOnlineBackup.Location = new System.Drawing.Point(10, 152);
            this.dgvOnlineBackup.Name = "dgvOnlineBackup";
            this.dgvOnlineBackup.ReadOnly = true;
            this.dgvOnlineBackup.RowHeadersVisible = false;
            this.dgvOnlineBackup.Size = new System.Drawing.Size(670, 250);
            this.dgvOnlineBackup.TabStop = false;
            // 
            // FormOnlineAutoBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.llblClose);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOnlineAutoBackUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Online Backup";
            this.Load += new System.EventHandler(this.FormOnlineAutoBackUp_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineBackup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.LinkLabel llblClose;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.Label lblOnlineBackup;
        private System.Windows.Forms.ComboBox cbOnlineBackup;
        private Glass.GlassButton btnSave;
        private System.Windows.Forms.Label lblCredentialsFile;
        private System.Windows.Forms.TextBox tbxCredentialsFile;
        private Glass.GlassButton btnBackupNow;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvOnlineBackup;
    }
}
