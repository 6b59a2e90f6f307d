namespace PawnManagement
{
    partial class FormSendSms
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
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.tbxCustomerName = new System.Windows.Forms.TextBox();
            this.lblMobileNumber = new System.Windows.Forms.Label();
            this.tbxMobileNumber = new System.Windows.Forms.TextBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.rtbTemplate = new System.Windows.Forms.RichTextBox();
            this.lblVariables = new System.Windows.Forms.Label();
            this.tbxVariables = new System.Windows.Forms.TextBox();
            this.btnSend = new Glass.GlassButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dgvReply = new System.Windows.Forms.DataGridView();
            this.customPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReply)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.ForeColor = System.Drawing.Color.White;
            this.lblHeading.Location = new System.Drawing.Point(4, 5);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.TabIndex = 3;
            this.lblHeading.Text = "SEND SMS";
            // 
            // llblClose
            // 
            this.llblClose.AutoSize = true;
            this.llblClose.LinkColor = System.Drawing.Color.White;
            this.llblClose.Location = new System.Drawing.Point(600, 5);
            this.llblClose.Name = "llblClose";
            this.llblClose.TabIndex = 4;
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
            this.customPanel1.Controls.Add(this.lblCustomerCode);
            this.customPanel1.Controls.Add(this.tbxCustomerCode);
            this.customPanel1.Controls.Add(this.lblCustomerName);
            this.customPanel1.Controls.Add(this.tbxCustomerName);
            this.customPanel1.Controls.Add(this.lblMobileNumber);
            this.customPanel1.Controls.Add(this.tbxMobileNumber);
            this.customPanel1.Controls.Add(this.lblTemplate);
            this.customPanel1.Controls.Add(this.cbTemplate);
            this.customPanel1.Controls.Add(this.rtbTemplate);
            this.customPanel1.Controls.Add(this.lblVariables);
            this.customPanel1.Controls.Add(this.tbxVariables);
            this.customPanel1.Controls.Add(this.btnSend);
            this.customPanel1.Controls.Add(this.lblStatus);
            this.customPanel1.Controls.Add(this.dgvReply);
            this.customPanel1.Curvature = 10;
            this.customPanel1.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Vertical;
            this.customPanel1.Location = new System.Drawing.Point(2, 30);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(696, 486);
            this.customPanel1.TabIndex = 0;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerCode.Location = new System.Drawing.Point(10, 13);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Text = "Customer Code";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxCustomerCode.Location = new System.Drawing.Point(200, 10);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new System.Drawing.Size(200, 26);
            this.tbxCustomerCode.TabIndex = 0;
            this.tbxCustomerCode.Leave += new System.EventHandler(this.tbxCustomerCode_Leave);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerName.Location = new System.Drawing.Point(10, 47);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Text = "Name";
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.Location = new System.Drawing.Point(200, 44);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.ReadOnly = true;
            this.tbxCustomerName.Size = new System.Drawing.Size(480, 26);
            this.tbxCustomerName.TabStop = false;
            // 
            // lblMobileNumber
            // 
            this.lblMobileNumber.AutoSize = true;
            this.lblMobileNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblMobileNumber.Location = new System.Drawing.Point(10, 81);
            this.lblMobileNumber.Name = "lblMobileNumber";
            this.lblMobileNumber.Text = "Mobile Number";
            // 
            // tbxMobileNumber
            // 
            this.tbxMobileNumber.Location = new System.Drawing.Point(200, 78);
            this.tbxMobileNumber.Name = "tbxMobileNumber";
            this.tbxMobileNumber.Size = new System.Drawing.Size(200, 26);
            this.tbxMobileNumber.TabIndex = 1;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplate.Location = new System.Drawing.Point(10, 115);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Text = "Template";
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.Location = new System.Drawing.Point(200, 112);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(480, 28);
            this.cbTemplate.TabIndex = 2;
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
            // 
            // rtbTemplate
            // 
            this.rtbTemplate.Location = new System.Drawing.Point(200, 146);
            this.rtbTemplate.Name = "rtbTemplate";
            this.rtbTemplate.ReadOnly = true;
            this.rtbTemplate.Size = new System.Drawing.Size(480, 80);
            this.rtbTemplate.TabStop = false;
            // 
            // lblVariables
            // 
            this.lblVariables.AutoSize = true;
            this.lblVariables.BackColor = System.Drawing.Color.Transparent;
            this.lblVariables.Location = new System.Drawing.Point(10, 237);
            this.lblVariables.Name = "lblVariables";
            this.lblVariables.Text = "Variables (a|b|c)";
            // 
            // tbxVariables
            // 
            this.tbxVariables.Location = new System.Drawing.Point(200, 234);
            this.tbxVariables.Name = "tbxVariables";
            this.tbxVariables.Size = new System.Drawing.Size(480, 26);
            this.tbxVariables.TabIndex = 3;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSend.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnSend.Location = new System.Drawing.Point(515, 268);
            this.btnSend.Name = "btnSend";
            this.btnSend.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSend.Size = new System.Drawing.Size(165, 43);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "SEND";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStatus.Location = new System.Drawing.Point(10, 280);
            this.lblStatus.Name = "lblStatus";
            // 
            // dgvReply
            // 
            this.dgvReply.AllowUserToAddRows = false;
            this.dgvReply.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReply.BackgroundColor = System.Drawing.Color.White;
            this.dgvReply.Location = new System.Drawing.Point(10, 320);
            this.dgvReply.Name = "dgvReply";
            this.dgvReply.ReadOnly = true;
            this.dgvReply.RowHeadersVisible = false;
            this.dgvReply.Size = new System.Drawing.Size(670, 150);
            this.dgvReply.TabStop = false;
            // 
            // FormSendSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.llblClose);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSendSms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Sms";
            this.Load += new System.EventHandler(this.FormSendSms_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.LinkLabel llblClose;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.TextBox tbxCustomerCode;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.TextBox tbxCustomerName;
        private System.Windows.Forms.Label lblMobileNumber;
        private System.Windows.Forms.TextBox tbxMobileNumber;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.RichTextBox rtbTemplate;
        private System.Windows.Forms.Label lblVariables;
        private System.Windows.Forms.TextBox tbxVariables;
        private Glass.GlassButton btnSend;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvReply;
    }
}
