using System.Windows.Forms;

namespace PawnManagement.Forms {
    partial class FormRemarksAddEdit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.llblClose = new System.Windows.Forms.LinkLabel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cbRemarkType = new System.Windows.Forms.ComboBox();
            this.cbReminder = new System.Windows.Forms.ComboBox();
            this.pnlRemindWhile = new CSharpCustomPanelControl.CustomPanel();
            this.chbRemindInViewCustomerScreen = new System.Windows.Forms.CheckBox();
            this.chbRemindInRedemptionScreen = new System.Windows.Forms.CheckBox();
            this.chbRemindInPledgeScreen = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.customPanel3 = new CSharpCustomPanelControl.CustomPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.customPanel5 = new CSharpCustomPanelControl.CustomPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.customPanel4 = new CSharpCustomPanelControl.CustomPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.rtbRemarks = new System.Windows.Forms.RichTextBox();
            this.customPanel6 = new CSharpCustomPanelControl.CustomPanel();
            this.pnlMain.SuspendLayout();
            this.pnlRemindWhile.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.customPanel5.SuspendLayout();
            this.customPanel4.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 30);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(5, 377);
            this.pnlLeft.TabIndex = 27;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 407);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(586, 5);
            this.pnlBottom.TabIndex = 26;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(586, 30);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(5, 382);
            this.pnlRight.TabIndex = 28;
            // 
            // llblClose
            // 
            this.llblClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblClose.AutoSize = true;
            this.llblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblClose.ForeColor = System.Drawing.Color.White;
            this.llblClose.LinkColor = System.Drawing.Color.WhiteSmoke;
            this.llblClose.Location = new System.Drawing.Point(486, 6);
            this.llblClose.Name = "llblClose";
            this.llblClose.Size = new System.Drawing.Size(98, 18);
            this.llblClose.TabIndex = 106;
            this.llblClose.TabStop = true;
            this.llblClose.Text = "Close (Esc)";
            this.llblClose.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.llblClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblClose_LinkClicked);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblTitle.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblTitle.Location = new System.Drawing.Point(4, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(210, 20);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.Text = "Bill Number Series - Settings";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMain.Controls.Add(this.customPanel6);
            this.pnlMain.Controls.Add(this.customPanel1);
            this.pnlMain.Controls.Add(this.cbRemarkType);
            this.pnlMain.Controls.Add(this.cbReminder);
            this.pnlMain.Controls.Add(this.pnlRemindWhile);
            this.pnlMain.Controls.Add(this.customPanel3);
            this.pnlMain.Controls.Add(this.tbxCustomerCode);
            this.pnlMain.Controls.Add(this.customPanel5);
            this.pnlMain.Controls.Add(this.customPanel4);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(591, 382);
            this.pnlMain.TabIndex = 29;
            // 
            // cbRemarkType
            // 
            this.cbRemarkType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRemarkType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRemarkType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.cbRemarkType.FormattingEnabled = true;
            this.cbRemarkType.Location = new System.Drawing.Point(171, 55);
            this.cbRemarkType.Name = "cbRemarkType";
            this.cbRemarkType.Size = new System.Drawing.Size(377, 28);
            this.cbRemarkType.TabIndex = 187;
            this.cbRemarkType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRemarkType_KeyDown);
            // 
            // cbReminder
            // 
            this.cbReminder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReminder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReminder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.cbReminder.FormattingEnabled = true;
            this.cbReminder.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbReminder.Location = new System.Drawing.Point(173, 168);
            this.cbReminder.Name = "cbReminder";
            this.cbReminder.Size = new System.Drawing.Size(377, 28);
            this.cbReminder.TabIndex = 186;
            this.cbReminder.SelectedIndexChanged += new System.EventHandler(this.cbReminder_SelectedIndexChanged);
            this.cbReminder.TextChanged += new System.EventHandler(this.cbReminder_TextChanged);
            this.cbReminder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbReminder_KeyDown);
            this.cbReminder.Validating += new System.ComponentModel.CancelEventHandler(this.cbReminder_Validating);
            // 
            // pnlRemindWhile
            // 
            this.pnlRemindWhile.BorderColor = System.Drawing.Color.Gray;
            this.pnlRemindWhile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemindWhile.Controls.Add(this.chbRemindInViewCustomerScreen);
            this.pnlRemindWhile.Controls.Add(this.chbRemindInRedemptionScreen);
            this.pnlRemindWhile.Controls.Add(this.chbRemindInPledgeScreen);
            this.pnlRemindWhile.Controls.Add(this.label2);
            this.pnlRemindWhile.Curvature = 5;
            this.pnlRemindWhile.Location = new System.Drawing.Point(14, 203);
            this.pnlRemindWhile.Name = "pnlRemindWhile";
            this.pnlRemindWhile.Size = new System.Drawing.Size(536, 111);
            this.pnlRemindWhile.TabIndex = 185;
            this.pnlRemindWhile.Visible = false;
            // 
            // chbRemindInViewCustomerScreen
            // 
            this.chbRemindInViewCustomerScreen.AutoSize = true;
            this.chbRemindInViewCustomerScreen.Checked = true;
            this.chbRemindInViewCustomerScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRemindInViewCustomerScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbRemindInViewCustomerScreen.Location = new System.Drawing.Point(31, 76);
            this.chbRemindInViewCustomerScreen.Name = "chbRemindInViewCustomerScreen";
            this.chbRemindInViewCustomerScreen.Size = new System.Drawing.Size(267, 24);
            this.chbRemindInViewCustomerScreen.TabIndex = 89;
            this.chbRemindInViewCustomerScreen.Text = "Remind In View Customer Screen";
            this.chbRemindInViewCustomerScreen.UseVisualStyleBackColor = true;
            this.chbRemindInViewCustomerScreen.Enter += new System.EventHandler(this.chbRemindInPledgeScreen_Enter);
            this.chbRemindInViewCustomerScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbRemindInViewCustomerScreen_KeyDown);
            this.chbRemindInViewCustomerScreen.Leave += new System.EventHandler(this.chbRemindInPledgeScreen_Leave);
            // 
            // chbRemindInRedemptionScreen
            // 
            this.chbRemindInRedemptionScreen.AutoSize = true;
            this.chbRemindInRedemptionScreen.Checked = true;
            this.chbRemindInRedemptionScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRemindInRedemptionScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbRemindInRedemptionScreen.Location = new System.Drawing.Point(31, 53);
            this.chbRemindInRedemptionScreen.Name = "chbRemindInRedemptionScreen";
            this.chbRemindInRedemptionScreen.Size = new System.Drawing.Size(247, 24);
            this.chbRemindInRedemptionScreen.TabIndex = 88;
            this.chbRemindInRedemptionScreen.Text = "Remind In Redemption Screen";
            this.chbRemindInRedemptionScreen.UseVisualStyleBackColor = true;
            this.chbRemindInRedemptionScreen.Enter += new System.EventHandler(this.chbRemindInPledgeScreen_Enter);
            this.chbRemindInRedemptionScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbRemindInRedemptionScreen_KeyDown);
            this.chbRemindInRedemptionScreen.Leave += new System.EventHandler(this.chbRemindInPledgeScreen_Leave);
            // 
            // chbRemindInPledgeScreen
            // 
            this.chbRemindInPledgeScreen.AutoSize = true;
            this.chbRemindInPledgeScreen.Checked = true;
            this.chbRemindInPledgeScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRemindInPledgeScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbRemindInPledgeScreen.Location = new System.Drawing.Point(31, 30);
            this.chbRemindInPledgeScreen.Name = "chbRemindInPledgeScreen";
            this.chbRemindInPledgeScreen.Size = new System.Drawing.Size(209, 24);
            this.chbRemindInPledgeScreen.TabIndex = 87;
            this.chbRemindInPledgeScreen.Text = "Remind In Pledge Screen";
            this.chbRemindInPledgeScreen.UseVisualStyleBackColor = true;
            this.chbRemindInPledgeScreen.Enter += new System.EventHandler(this.chbRemindInPledgeScreen_Enter);
            this.chbRemindInPledgeScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbRemindInPledgeScreen_KeyDown);
            this.chbRemindInPledgeScreen.Leave += new System.EventHandler(this.chbRemindInPledgeScreen_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F);
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 19);
            this.label2.TabIndex = 86;
            this.label2.Text = "Remind While";
            // 
            // customPanel3
            // 
            this.customPanel3.BorderColor = System.Drawing.Color.Gray;
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.label3);
            this.customPanel3.Curvature = 5;
            this.customPanel3.Location = new System.Drawing.Point(12, 168);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.Size = new System.Drawing.Size(167, 28);
            this.customPanel3.TabIndex = 183;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 12F);
            this.label3.Location = new System.Drawing.Point(6, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 19);
            this.label3.TabIndex = 86;
            this.label3.Text = "Reminder";
            // 
            // customPanel1
            // 
            this.customPanel1.BorderColor = System.Drawing.Color.Gray;
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Curvature = 5;
            this.customPanel1.Location = new System.Drawing.Point(12, 90);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(165, 29);
            this.customPanel1.TabIndex = 181;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F);
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 19);
            this.label1.TabIndex = 86;
            this.label1.Text = "Remarks";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.tbxCustomerCode.Location = new System.Drawing.Point(171, 18);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.ReadOnly = true;
            this.tbxCustomerCode.Size = new System.Drawing.Size(379, 29);
            this.tbxCustomerCode.TabIndex = 179;
            this.tbxCustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxCustomerCode_KeyPress);
            // 
            // customPanel5
            // 
            this.customPanel5.BorderColor = System.Drawing.Color.Gray;
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.label5);
            this.customPanel5.Curvature = 5;
            this.customPanel5.Location = new System.Drawing.Point(10, 55);
            this.customPanel5.Name = "customPanel5";
            this.customPanel5.Size = new System.Drawing.Size(169, 28);
            this.customPanel5.TabIndex = 176;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Cambria", 12F);
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 19);
            this.label5.TabIndex = 86;
            this.label5.Text = "Remark Type";
            // 
            // customPanel4
            // 
            this.customPanel4.BorderColor = System.Drawing.Color.Gray;
            this.customPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel4.Controls.Add(this.label4);
            this.customPanel4.Curvature = 5;
            this.customPanel4.Location = new System.Drawing.Point(10, 18);
            this.customPanel4.Name = "customPanel4";
            this.customPanel4.Size = new System.Drawing.Size(169, 29);
            this.customPanel4.TabIndex = 174;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 12F);
            this.label4.Location = new System.Drawing.Point(6, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 19);
            this.label4.TabIndex = 86;
            this.label4.Text = "Customer Code";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Rockwell", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(437, 326);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 42);
            this.btnSave.TabIndex = 172;
            this.btnSave.Text = "&Save ";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSave_KeyDown);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlTitle.Controls.Add(this.llblClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(591, 30);
            this.pnlTitle.TabIndex = 25;
            // 
            // rtbRemarks
            // 
            this.rtbRemarks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRemarks.Location = new System.Drawing.Point(3, 3);
            this.rtbRemarks.Name = "rtbRemarks";
            this.rtbRemarks.Size = new System.Drawing.Size(369, 63);
            this.rtbRemarks.TabIndex = 188;
            this.rtbRemarks.Text = "";
            this.rtbRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbRemarks_KeyDown);
            // 
            // customPanel6
            // 
            this.customPanel6.BackColor = System.Drawing.Color.White;
            this.customPanel6.BorderColor = System.Drawing.Color.Black;
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.rtbRemarks);
            this.customPanel6.Curvature = 3;
            this.customPanel6.Location = new System.Drawing.Point(173, 90);
            this.customPanel6.Name = "customPanel6";
            this.customPanel6.Size = new System.Drawing.Size(375, 69);
            this.customPanel6.TabIndex = 189;
            // 
            // FormRemarksAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 412);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormRemarksAddEdit";
            this.Text = "FormRemarksAddEdit";
            this.Load += new System.EventHandler(this.FormRemarksAddEdit_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlRemindWhile.ResumeLayout(false);
            this.pnlRemindWhile.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.customPanel5.ResumeLayout(false);
            this.customPanel5.PerformLayout();
            this.customPanel4.ResumeLayout(false);
            this.customPanel4.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.customPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.LinkLabel llblClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TextBox tbxCustomerCode;
        private CSharpCustomPanelControl.CustomPanel customPanel5;
        private System.Windows.Forms.Label label5;
        private CSharpCustomPanelControl.CustomPanel customPanel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlTitle;
        private CSharpCustomPanelControl.CustomPanel pnlRemindWhile;
        private System.Windows.Forms.CheckBox chbRemindInViewCustomerScreen;
        private System.Windows.Forms.CheckBox chbRemindInRedemptionScreen;
        private System.Windows.Forms.CheckBox chbRemindInPledgeScreen;
        private System.Windows.Forms.Label label2;
        private CSharpCustomPanelControl.CustomPanel customPanel3;
        private System.Windows.Forms.Label label3;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbReminder;
        private System.Windows.Forms.ComboBox cbRemarkType;
        private CSharpCustomPanelControl.CustomPanel customPanel6;
        private System.Windows.Forms.RichTextBox rtbRemarks;
    }
}
