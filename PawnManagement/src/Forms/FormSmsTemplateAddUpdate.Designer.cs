namespace PawnManagement.Forms
{
    partial class FormSmsTemplateAddUpdate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSmsTemplateAddUpdate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInsertPlaceholders = new System.Windows.Forms.Label();
            this.llblArticles = new System.Windows.Forms.LinkLabel();
            this.llblNetWeight = new System.Windows.Forms.LinkLabel();
            this.llblAmount = new System.Windows.Forms.LinkLabel();
            this.llblBillDate = new System.Windows.Forms.LinkLabel();
            this.llblBillNumber = new System.Windows.Forms.LinkLabel();
            this.lblValidateTemplate = new System.Windows.Forms.Label();
            this.llblValidateTemplate = new System.Windows.Forms.LinkLabel();
            this.tbxTemplate = new System.Windows.Forms.RichTextBox();
            this.cbPurpose = new System.Windows.Forms.ComboBox();
            this.btnAddEdit = new Glass.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxTemplateName = new System.Windows.Forms.TextBox();
            this.lblClose = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.llblDueDate = new System.Windows.Forms.LinkLabel();
            this.llblAuctionDate = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Firebrick;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblClose);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 601);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Ivory;
            this.panel2.Controls.Add(this.llblAuctionDate);
            this.panel2.Controls.Add(this.llblDueDate);
            this.panel2.Controls.Add(this.lblInsertPlaceholders);
            this.panel2.Controls.Add(this.llblArticles);
            this.panel2.Controls.Add(this.llblNetWeight);
            this.panel2.Controls.Add(this.llblAmount);
            this.panel2.Controls.Add(this.llblBillDate);
            this.panel2.Controls.Add(this.llblBillNumber);
            this.panel2.Controls.Add(this.lblValidateTemplate);
            this.panel2.Controls.Add(this.llblValidateTemplate);
            this.panel2.Controls.Add(this.tbxTemplate);
            this.panel2.Controls.Add(this.cbPurpose);
            this.panel2.Controls.Add(this.btnAddEdit);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tbxTemplateName);
            this.panel2.Location = new System.Drawing.Point(2, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 569);
            this.panel2.TabIndex = 0;
            // 
            // lblInsertPlaceholders
            // 
            this.lblInsertPlaceholders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsertPlaceholders.Location = new System.Drawing.Point(856, 201);
            this.lblInsertPlaceholders.Name = "lblInsertPlaceholders";
            this.lblInsertPlaceholders.Size = new System.Drawing.Size(97, 54);
            this.lblInsertPlaceholders.TabIndex = 14;
            this.lblInsertPlaceholders.Text = "Click on Placeholders to Insert";
            this.lblInsertPlaceholders.Visible = false;
            // 
            // llblArticles
            // 
            this.llblArticles.AutoSize = true;
            this.llblArticles.Location = new System.Drawing.Point(858, 270);
            this.llblArticles.Name = "llblArticles";
            this.llblArticles.Size = new System.Drawing.Size(65, 13);
            this.llblArticles.TabIndex = 13;
            this.llblArticles.TabStop = true;
            this.llblArticles.Text = "[ARTICLES]";
            this.llblArticles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblArticles.Visible = false;
            this.llblArticles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // llblNetWeight
            // 
            this.llblNetWeight.AutoSize = true;
            this.llblNetWeight.Location = new System.Drawing.Point(858, 294);
            this.llblNetWeight.Name = "llblNetWeight";
            this.llblNetWeight.Size = new System.Drawing.Size(82, 13);
            this.llblNetWeight.TabIndex = 12;
            this.llblNetWeight.TabStop = true;
            this.llblNetWeight.Text = "[NET WEIGHT]";
            this.llblNetWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblNetWeight.Visible = false;
            this.llblNetWeight.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // llblAmount
            // 
            this.llblAmount.AutoSize = true;
            this.llblAmount.Location = new System.Drawing.Point(858, 318);
            this.llblAmount.Name = "llblAmount";
            this.llblAmount.Size = new System.Drawing.Size(60, 13);
            this.llblAmount.TabIndex = 11;
            this.llblAmount.TabStop = true;
            this.llblAmount.Text = "[AMOUNT]";
            this.llblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblAmount.Visible = false;
            this.llblAmount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // llblBillDate
            // 
            this.llblBillDate.AutoSize = true;
            this.llblBillDate.Location = new System.Drawing.Point(858, 342);
            this.llblBillDate.Name = "llblBillDate";
            this.llblBillDate.Size = new System.Drawing.Size(67, 13);
            this.llblBillDate.TabIndex = 10;
            this.llblBillDate.TabStop = true;
            this.llblBillDate.Text = "[BILL DATE]";
            this.llblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblBillDate.Visible = false;
            this.llblBillDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // llblBillNumber
            // 
            this.llblBillNumber.AutoSize = true;
            this.llblBillNumber.Location = new System.Drawing.Point(858, 366);
            this.llblBillNumber.Name = "llblBillNumber";
            this.llblBillNumber.Size = new System.Drawing.Size(85, 13);
            this.llblBillNumber.TabIndex = 9;
            this.llblBillNumber.TabStop = true;
            this.llblBillNumber.Text = "[BILL NUMBER]";
            this.llblBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblBillNumber.Visible = false;
            this.llblBillNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // lblValidateTemplate
            // 
            this.lblValidateTemplate.AutoSize = true;
            this.lblValidateTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidateTemplate.Location = new System.Drawing.Point(159, 456);
            this.lblValidateTemplate.Name = "lblValidateTemplate";
            this.lblValidateTemplate.Size = new System.Drawing.Size(21, 20);
            this.lblValidateTemplate.TabIndex = 8;
            this.lblValidateTemplate.Text = "...";
            this.lblValidateTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValidateTemplate.Visible = false;
            // 
            // llblValidateTemplate
            // 
            this.llblValidateTemplate.AutoSize = true;
            this.llblValidateTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblValidateTemplate.Location = new System.Drawing.Point(29, 456);
            this.llblValidateTemplate.Name = "llblValidateTemplate";
            this.llblValidateTemplate.Size = new System.Drawing.Size(119, 16);
            this.llblValidateTemplate.TabIndex = 7;
            this.llblValidateTemplate.TabStop = true;
            this.llblValidateTemplate.Text = "Validate Template";
            this.llblValidateTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblValidateTemplate.Visible = false;
            this.llblValidateTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblValidateTemplate_LinkClicked);
            // 
            // tbxTemplate
            // 
            this.tbxTemplate.BackColor = System.Drawing.Color.Linen;
            this.tbxTemplate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTemplate.Location = new System.Drawing.Point(27, 199);
            this.tbxTemplate.Name = "tbxTemplate";
            this.tbxTemplate.Size = new System.Drawing.Size(804, 249);
            this.tbxTemplate.TabIndex = 2;
            this.tbxTemplate.Text = "";
            // 
            // cbPurpose
            // 
            this.cbPurpose.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPurpose.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPurpose.BackColor = System.Drawing.Color.Linen;
            this.cbPurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurpose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPurpose.FormattingEnabled = true;
            this.cbPurpose.Location = new System.Drawing.Point(27, 129);
            this.cbPurpose.Name = "cbPurpose";
            this.cbPurpose.Size = new System.Drawing.Size(421, 32);
            this.cbPurpose.TabIndex = 1;
            this.cbPurpose.SelectedIndexChanged += new System.EventHandler(this.cbPurpose_SelectedIndexChanged);
            this.cbPurpose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPurpose_KeyDown);
            // 
            // btnAddEdit
            // 
            this.btnAddEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAddEdit.BackColor = System.Drawing.Color.White;
            this.btnAddEdit.FadeOnFocus = true;
            this.btnAddEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddEdit.ForeColor = System.Drawing.Color.DarkRed;
            this.btnAddEdit.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnAddEdit.ForeColorOnLeave = System.Drawing.Color.RoyalBlue;
            this.btnAddEdit.GlowColor = System.Drawing.Color.LightPink;
            this.btnAddEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEdit.Image")));
            this.btnAddEdit.InnerBorderColor = System.Drawing.Color.Firebrick;
            this.btnAddEdit.Location = new System.Drawing.Point(27, 490);
            this.btnAddEdit.Name = "btnAddEdit";
            this.btnAddEdit.OuterBorderColor = System.Drawing.Color.MistyRose;
            this.btnAddEdit.ShineColor = System.Drawing.Color.MistyRose;
            this.btnAddEdit.Size = new System.Drawing.Size(199, 45);
            this.btnAddEdit.TabIndex = 3;
            this.btnAddEdit.Text = "ADD";
            this.btnAddEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(27, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 25);
            this.label2.TabIndex = 5;
            this.label2.Text = "Purpose";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "Template";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(27, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 25);
            this.label4.TabIndex = 4;
            this.label4.Text = "Template Name";
            // 
            // tbxTemplateName
            // 
            this.tbxTemplateName.BackColor = System.Drawing.Color.Linen;
            this.tbxTemplateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTemplateName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxTemplateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTemplateName.Location = new System.Drawing.Point(27, 57);
            this.tbxTemplateName.Margin = new System.Windows.Forms.Padding(0);
            this.tbxTemplateName.Name = "tbxTemplateName";
            this.tbxTemplateName.Size = new System.Drawing.Size(421, 29);
            this.tbxTemplateName.TabIndex = 0;
            // 
            // lblClose
            // 
            this.lblClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClose.AutoSize = true;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.ForeColor = System.Drawing.Color.Cornsilk;
            this.lblClose.Location = new System.Drawing.Point(954, 6);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(44, 15);
            this.lblClose.TabIndex = 2;
            this.lblClose.Text = "[Close]";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(210, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "MESSAGE TEMPLATE - ADD";
            // 
            // llblDueDate
            // 
            this.llblDueDate.AutoSize = true;
            this.llblDueDate.Location = new System.Drawing.Point(858, 392);
            this.llblDueDate.Name = "llblDueDate";
            this.llblDueDate.Size = new System.Drawing.Size(68, 13);
            this.llblDueDate.TabIndex = 15;
            this.llblDueDate.TabStop = true;
            this.llblDueDate.Text = "[DUE DATE]";
            this.llblDueDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblDueDate.Visible = false;
            this.llblDueDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // llblAuctionDate
            // 
            this.llblAuctionDate.AutoSize = true;
            this.llblAuctionDate.Location = new System.Drawing.Point(858, 416);
            this.llblAuctionDate.Name = "llblAuctionDate";
            this.llblAuctionDate.Size = new System.Drawing.Size(93, 13);
            this.llblAuctionDate.TabIndex = 16;
            this.llblAuctionDate.TabStop = true;
            this.llblAuctionDate.Text = "[AUCTION DATE]";
            this.llblAuctionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblAuctionDate.Visible = false;
            this.llblAuctionDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBillNumber_LinkClicked);
            // 
            // FormSmsTemplateAddUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 601);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSmsTemplateAddUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSmsTemplateAddUpdate";
            this.Load += new System.EventHandler(this.FormSmsTemplateAddUpdate_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Glass.GlassButton btnAddEdit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxTemplateName;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbPurpose;
        private System.Windows.Forms.RichTextBox tbxTemplate;
        private System.Windows.Forms.Label lblValidateTemplate;
        private System.Windows.Forms.LinkLabel llblValidateTemplate;
        private System.Windows.Forms.LinkLabel llblArticles;
        private System.Windows.Forms.LinkLabel llblNetWeight;
        private System.Windows.Forms.LinkLabel llblAmount;
        private System.Windows.Forms.LinkLabel llblBillDate;
        private System.Windows.Forms.LinkLabel llblBillNumber;
        private System.Windows.Forms.Label lblInsertPlaceholders;
        private System.Windows.Forms.LinkLabel llblAuctionDate;
        private System.Windows.Forms.LinkLabel llblDueDate;
    }
}
