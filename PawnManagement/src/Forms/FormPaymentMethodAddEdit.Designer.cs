namespace PawnManagement.Forms
{
    partial class FormPaymentMethodAddEdit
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
            this.lblPaymentMethod = new System.Windows.Forms.Label();
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.tbxDetails = new System.Windows.Forms.TextBox();
            this.btnAddEdit = new Glass.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxPaymentMethod = new System.Windows.Forms.TextBox();
            this.llblClose = new System.Windows.Forms.LinkLabel();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblPaymentMethodNameOld = new System.Windows.Forms.Label();
            this.tbxPaymentMethodNameOld = new System.Windows.Forms.TextBox();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPaymentMethod
            // 
            this.lblPaymentMethod.AutoSize = true;
            this.lblPaymentMethod.BackColor = System.Drawing.Color.Transparent;
            this.lblPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentMethod.Location = new System.Drawing.Point(66, 46);
            this.lblPaymentMethod.Name = "lblPaymentMethod";
            this.lblPaymentMethod.Size = new System.Drawing.Size(230, 25);
            this.lblPaymentMethod.TabIndex = 7;
            this.lblPaymentMethod.Text = "PaymentMethod Name";
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor = System.Drawing.Color.White;
            this.customPanel1.BackColor2 = System.Drawing.Color.Azure;
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.BorderWidth = 2;
            this.customPanel1.Controls.Add(this.tbxPaymentMethodNameOld);
            this.customPanel1.Controls.Add(this.lblPaymentMethodNameOld);
            this.customPanel1.Controls.Add(this.tbxDetails);
            this.customPanel1.Controls.Add(this.btnAddEdit);
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Controls.Add(this.tbxPaymentMethod);
            this.customPanel1.Controls.Add(this.lblPaymentMethod);
            this.customPanel1.Curvature = 10;
            this.customPanel1.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Vertical;
            this.customPanel1.Location = new System.Drawing.Point(2, 30);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(627, 182);
            this.customPanel1.TabIndex = 2;
            // 
            // tbxDetails
            // 
            this.tbxDetails.BackColor = System.Drawing.Color.White;
            this.tbxDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDetails.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDetails.Location = new System.Drawing.Point(301, 80);
            this.tbxDetails.Name = "tbxDetails";
            this.tbxDetails.Size = new System.Drawing.Size(316, 31);
            this.tbxDetails.TabIndex = 1;
            // 
            // btnAddEdit
            // 
            this.btnAddEdit.BackColor = System.Drawing.Color.AliceBlue;
            this.btnAddEdit.FadeOnFocus = true;
            this.btnAddEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddEdit.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnAddEdit.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnAddEdit.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnAddEdit.InnerBorderColor = System.Drawing.Color.Transparent;
            this.btnAddEdit.Location = new System.Drawing.Point(384, 122);
            this.btnAddEdit.Name = "btnAddEdit";
            this.btnAddEdit.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnAddEdit.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnAddEdit.Size = new System.Drawing.Size(165, 43);
            this.btnAddEdit.TabIndex = 6;
            this.btnAddEdit.Text = "ADD";
            this.btnAddEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(218, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 25);
            this.label1.TabIndex = 8;
            this.label1.Text = "Details";
            // 
            // tbxPaymentMethod
            // 
            this.tbxPaymentMethod.BackColor = System.Drawing.Color.White;
            this.tbxPaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPaymentMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPaymentMethod.Location = new System.Drawing.Point(301, 44);
            this.tbxPaymentMethod.Name = "tbxPaymentMethod";
            this.tbxPaymentMethod.Size = new System.Drawing.Size(316, 31);
            this.tbxPaymentMethod.TabIndex = 0;
            // 
            // llblClose
            // 
            this.llblClose.AutoSize = true;
            this.llblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblClose.ForeColor = System.Drawing.Color.White;
            this.llblClose.LinkColor = System.Drawing.Color.White;
            this.llblClose.Location = new System.Drawing.Point(535, 4);
            this.llblClose.Name = "llblClose";
            this.llblClose.Size = new System.Drawing.Size(90, 20);
            this.llblClose.TabIndex = 4;
            this.llblClose.TabStop = true;
            this.llblClose.Text = "Close (Esc)";
            this.llblClose.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.llblClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblClose_LinkClicked);
            this.llblClose.Click += new System.EventHandler(this.llblClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Transparent;
            this.lblHeading.Location = new System.Drawing.Point(4, 3);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(342, 25);
            this.lblHeading.TabIndex = 3;
            this.lblHeading.Text = "PAYMENT METHODS - ADD/EDIT";
            // 
            // lblPaymentMethodNameOld
            // 
            this.lblPaymentMethodNameOld.AutoSize = true;
            this.lblPaymentMethodNameOld.BackColor = System.Drawing.Color.Transparent;
            this.lblPaymentMethodNameOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentMethodNameOld.Location = new System.Drawing.Point(27, 11);
            this.lblPaymentMethodNameOld.Name = "lblPaymentMethodNameOld";
            this.lblPaymentMethodNameOld.Size = new System.Drawing.Size(269, 25);
            this.lblPaymentMethodNameOld.TabIndex = 9;
            this.lblPaymentMethodNameOld.Text = "PaymentMethod Name Old";
            this.lblPaymentMethodNameOld.Visible = false;
            // 
            // tbxPaymentMethodNameOld
            // 
            this.tbxPaymentMethodNameOld.BackColor = System.Drawing.Color.White;
            this.tbxPaymentMethodNameOld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPaymentMethodNameOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxPaymentMethodNameOld.Enabled = false;
            this.tbxPaymentMethodNameOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPaymentMethodNameOld.Location = new System.Drawing.Point(301, 8);
            this.tbxPaymentMethodNameOld.Name = "tbxPaymentMethodNameOld";
            this.tbxPaymentMethodNameOld.Size = new System.Drawing.Size(316, 31);
            this.tbxPaymentMethodNameOld.TabIndex = 10;
            this.tbxPaymentMethodNameOld.Visible = false;
            // 
            // FormPaymentMethodAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(633, 217);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.llblClose);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPaymentMethodAddEdit";
            this.Text = "FormPaymentMethodAddEdit";
            this.Load += new System.EventHandler(this.FormPaymentMethodAddEdit_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblPaymentMethod;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.TextBox tbxDetails;
        private Glass.GlassButton btnAddEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxPaymentMethod;
        private System.Windows.Forms.LinkLabel llblClose;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.TextBox tbxPaymentMethodNameOld;
        private System.Windows.Forms.Label lblPaymentMethodNameOld;
    }
}
