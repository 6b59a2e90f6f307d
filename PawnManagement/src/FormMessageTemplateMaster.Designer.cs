namespace PawnManagement
{
    partial class FormMessageTemplateMaster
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
            this.dgvTemplates = new System.Windows.Forms.DataGridView();
            this.lblServiceProvider = new System.Windows.Forms.Label();
            this.cbServiceProvider = new System.Windows.Forms.ComboBox();
            this.lblChannel = new System.Windows.Forms.Label();
            this.tbxChannel = new System.Windows.Forms.TextBox();
            this.lblPurpose = new System.Windows.Forms.Label();
            this.tbxPurpose = new System.Windows.Forms.TextBox();
            this.lblSenderId = new System.Windows.Forms.Label();
            this.tbxSenderId = new System.Windows.Forms.TextBox();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.tbxTemplateName = new System.Windows.Forms.TextBox();
            this.lblTemplateId = new System.Windows.Forms.Label();
            this.tbxTemplateId = new System.Windows.Forms.TextBox();
            this.lblVariables = new System.Windows.Forms.Label();
            this.tbxVariables = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.tbxUrl = new System.Windows.Forms.TextBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.rtbTemplate = new System.Windows.Forms.RichTextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnUpdate = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.btnSetDefault = new Glass.GlassButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.customPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.ForeColor = System.Drawing.Color.White;
            this.lblHeading.Location = new System.Drawing.Point(4, 5);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Text = "MESSAGE TEMPLATE MASTER";
            // 
            // llblClose
            // 
            this.llblClose.AutoSize = true;
            this.llblClose.LinkColor = System.Drawing.Color.White;
            this.llblClose.Location = new System.Drawing.Point(800, 5);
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
            this.customPanel1.Controls.Add(this.dgvTemplates);
            this.customPanel1.Controls.Add(this.lblServiceProvider);
            this.customPanel1.Controls.Add(this.cbServiceProvider);
            this.customPanel1.Controls.Add(this.lblChannel);
            this.customPanel1.Controls.Add(this.tbxChannel);
            this.customPanel1.Controls.Add(this.lblPurpose);
            this.customPanel1.Controls.Add(this.tbxPurpose);
            this.customPanel1.Controls.Add(this.lblSenderId);
            this.customPanel1.Controls.Add(this.tbxSenderId);
            this.customPanel1.Controls.Add(this.lblTemplateName);
            this.customPanel1.Controls.Add(this.tbxTemplateName);
            this.customPanel1.Controls.Add(this.lblTemplateId);
            this.customPanel1.Controls.Add(this.tbxTemplateId);
            this.customPanel1.Controls.Add(this.lblVariables);
            this.customPanel1.Controls.Add(this.tbxVariables);
            this.customPanel1.Controls.Add(this.lblUrl);
            this.customPanel1.Controls.Add(this.tbxUrl);
            this.customPanel1.Controls.Add(this.lblTemplate);
            this.customPanel1.Controls.Add(this.rtbTemplate);
            this.customPanel1.Controls.Add(this.btnAdd);
            this.customPanel1.Controls.Add(this.btnUpdate);
            this.customPanel1.Controls.Add(this.btnDelete);
            this.customPanel1.Controls.Add(this.btnSetDefault);
            this.customPanel1.Controls.Add(this.lblStatus);
            this.customPanel1.Curvature = 10;
            this.customPanel1.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Vertical;
            this.customPanel1.Location = new System.Drawing.Point(2, 30);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(896, 556);
            this.customPanel1.TabIndex = 0;
            // 
            // dgvTemplates
            // 
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvTemplates.Location = new System.Drawing.Point(10, 10);
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RowHeadersVisible = false;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Size = new System.Drawing.Size(876, 200);
            this.dgvTemplates.TabIndex = 0;
            this.dgvTemplates.SelectionChanged += new System.EventHandler(this.dgvTemplates_SelectionChanged);
            // 
            // lblServiceProvider
            // 
            this.lblServiceProvider.AutoSize = true;
            this.lblServiceProvider.BackColor = System.Drawing.Color.Transparent;
            this.lblServiceProvider.Location = new System.Drawing.Point(10, 221);
            this.lblServiceProvider.Name = "lblServiceProvider";
            this.lblServiceProvider.Text = "Account";
            // 
            // cbServiceProvider
            // 
            this.cbServiceProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServiceProvider.Location = new System.Drawing.Point(150, 218);
            this.cbServiceProvider.Name = "cbServiceProvider";
            this.cbServiceProvider.Size = new System.Drawing.Size(260, 28);
            this.cbServiceProvider.TabIndex = 1;
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.BackColor = System.Drawing.Color.Transparent;
            this.lblChannel.Location = new System.Drawing.Point(440, 221);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Text = "Channel";
            // 
            // tbxChannel
            // 
            this.tbxChannel.Location = new System.Drawing.Point(580, 218);
            this.tbxChannel.Name = "tbxChannel";
            this.tbxChannel.Size = new System.Drawing.Size(306, 26);
            this.tbxChannel.TabIndex = 2;
            // 
            // lblPurpose
            // 
            this.lblPurpose.AutoSize = true;
            this.lblPurpose.BackColor = System.Drawing.Color.Transparent;
            this.lblPurpose.Location = new System.Drawing.Point(10, 255);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Text = "Purpose";
            // 
            // tbxPurpose
            // 
            this.tbxPurpose.Location = new System.Drawing.Point(150, 252);
            this.tbxPurpose.Name = "tbxPurpose";
            this.tbxPurpose.Size = new System.Drawing.Size(260, 26);
            this.tbxPurpose.TabIndex = 3;
            // 
            // lblSenderId
            // 
            this.lblSenderId.AutoSize = true;
            this.lblSenderId.BackColor = System.Drawing.Color.Transparent;
            this.lblSenderId.Location = new System.Drawing.Point(440, 255);
            this.lblSenderId.Name = "lblSenderId";
            this.lblSenderId.Text = "Sender Id";
            // 
            // tbxSenderId
            // 
            this.tbxSenderId.Location = new System.Drawing.Point(580, 252);
            this.tbxSenderId.Name = "tbxSenderId";
            this.tbxSenderId.Size = new System.Drawing.Size(306, 26);
            this.tbxSenderId.TabIndex = 4;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplateName.Location = new System.Drawing.Point(10, 289);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Text = "Name";
            // 
            // tbxTemplateName
            // 
            this.tbxTemplateName.Location = new System.Drawing.Point(150, 286);
            this.tbxTemplateName.Name = "tbxTemplateName";
            this.tbxTemplateName.Size = new System.Drawing.Size(260, 26);
            this.tbxTemplateName.TabIndex = 5;
            // 
            // lblTemplateId
            // 
            this.lblTemplateId.AutoSize = true;
            this.lblTemplateId.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplateId.Location = new System.Drawing.Point(440, 289);
            this.lblTemplateId.Name = "lblTemplateId";
            this.lblTemplateId.Text = "Template Id";
            // 
            // tbxTemplateId
            // 
            this.tbxTemplateId.Location = new System.Drawing.Point(580, 286);
            this.tbxTemplateId.Name = "tbxTemplateId";
            this.tbxTemplateId.Size = new System.Drawing.Size(306, 26);
            this.tbxTemplateId.TabIndex = 6;
            // 
            // lblVariables
            // 
            this.lblVariables.AutoSize = true;
            this.lblVariables.BackColor = System.Drawing.Color.Transparent;
            this.lblVariables.Location = new System.Drawing.Point(10, 323);
            this.lblVariables.Name = "lblVariables";
            this.lblVariables.Text = "Variables";
            // 
            // tbxVariables
            // 
            this.tbxVariables.Location = new System.Drawing.Point(150, 320);
            this.tbxVariables.Name = "tbxVariables";
            this.tbxVariables.Size = new System.Drawing.Size(260, 26);
            this.tbxVariables.TabIndex = 7;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.BackColor = System.Drawing.Color.Transparent;
            this.lblUrl.Location = new System.Drawing.Point(440, 323);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Text = "Url";
            // 
            // tbxUrl
            // 
            this.tbxUrl.Location = new System.Drawing.Point(580, 320);
            this.tbxUrl.Name = "tbxUrl";
            this.tbxUrl.Size = new System.Drawing.Size(306, 26);
            this.tbxUrl.TabIndex = 8;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplate.Location = new System.Drawing.Point(10, 357);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Text = "Template";
            // 
            // rtbTemplate
            // 
            this.rtbTemplate.Location = new System.Drawing.Point(150, 354);
            this.rtbTemplate.Name = "rtbTemplate";
            this.rtbTemplate.Size = new System.Drawing.Size(736, 100);
            this.rtbTemplate.TabIndex = 9;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.AliceBlue;
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnAdd.Location = new System.Drawing.Point(150, 466);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnAdd.Size = new System.Drawing.Size(165, 43);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.AliceBlue;
            this.btnUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUpdate.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnUpdate.Location = new System.Drawing.Point(335, 466);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnUpdate.Size = new System.Drawing.Size(165, 43);
            this.btnUpdate.TabIndex = 11;
            this.btnUpdate.Text = "UPDATE";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.AliceBlue;
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnDelete.Location = new System.Drawing.Point(520, 466);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnDelete.Size = new System.Drawing.Size(165, 43);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSetDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetDefault.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnSetDefault.Location = new System.Drawing.Point(705, 466);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSetDefault.Size = new System.Drawing.Size(165, 43);
            this.btnSetDefault.TabIndex = 13;
            this.btnSetDefault.Text = "SET DEFAULT";
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStatus.Location = new System.Drawing.Point(10, 524);
            this.lblStatus.Name = "lblStatus";
            // 
            // FormMessageTemplateMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(900, 590);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.llblClose);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMessageTemplateMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Template Master";
            this.Load += new System.EventHandler(this.FormMessageTemplateMaster_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.LinkLabel llblClose;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.DataGridView dgvTemplates;
        private System.Windows.Forms.Label lblServiceProvider;
        private System.Windows.Forms.ComboBox cbServiceProvider;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.TextBox tbxChannel;
        private System.Windows.Forms.Label lblPurpose;
        private System.Windows.Forms.TextBox tbxPurpose;
        private System.Windows.Forms.Label lblSenderId;
        private System.Windows.Forms.TextBox tbxSenderId;
        private System.Windows.Forms.Label lblTemplateName;
        private System.Windows.Forms.TextBox tbxTemplateName;
        private System.Windows.Forms.Label lblTemplateId;
        private System.Windows.Forms.TextBox tbxTemplateId;
        private System.Windows.Forms.Label lblVariables;
        private System.Windows.Forms.TextBox tbxVariables;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox tbxUrl;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.RichTextBox rtbTemplate;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnUpdate;
        private Glass.GlassButton btnDelete;
        private Glass.GlassButton btnSetDefault;
        private System.Windows.Forms.Label lblStatus;
    }
}
