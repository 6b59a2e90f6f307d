namespace PawnManagement.Forms
{
    partial class FormIntSettingAddEdit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.llblClose = new System.Windows.Forms.LinkLabel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbReduceFirstMonthInterest = new System.Windows.Forms.ComboBox();
            this.cbNumberOfDaysToNumberOfMonthsSetting = new System.Windows.Forms.ComboBox();
            this.dgvInterestSlabs = new System.Windows.Forms.DataGridView();
            this.customPanel3 = new CSharpCustomPanelControl.CustomPanel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.customPanel5 = new CSharpCustomPanelControl.CustomPanel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.customPanel4 = new CSharpCustomPanelControl.CustomPanel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cbReduceInterestForPartPayment = new System.Windows.Forms.ComboBox();
            this.tbxCompoundingInterval = new System.Windows.Forms.TextBox();
            this.tbxStartCompoundingAfter = new System.Windows.Forms.TextBox();
            this.cbCalculateCompoundInterest = new System.Windows.Forms.ComboBox();
            this.cbMinimumOneMonthInterest = new System.Windows.Forms.ComboBox();
            this.customPanel9 = new CSharpCustomPanelControl.CustomPanel();
            this.lblReduceInterestForPartPayment = new System.Windows.Forms.Label();
            this.customPanel8 = new CSharpCustomPanelControl.CustomPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.customPanel7 = new CSharpCustomPanelControl.CustomPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.customPanel2 = new CSharpCustomPanelControl.CustomPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxScheme = new System.Windows.Forms.TextBox();
            this.pnlInterestSlabs = new CSharpCustomPanelControl.CustomPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAddInterestSlab = new System.Windows.Forms.Button();
            this.btnDeleteInterestSlab = new System.Windows.Forms.Button();
            this.lblUptoMonths = new System.Windows.Forms.Label();
            this.tbxUpto = new System.Windows.Forms.TextBox();
            this.lblRateOfInterest = new System.Windows.Forms.Label();
            this.tbxRateOfInterest = new System.Windows.Forms.TextBox();
            this.pnlTitle.SuspendLayout();
            this.customPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterestSlabs)).BeginInit();
            this.customPanel3.SuspendLayout();
            this.customPanel5.SuspendLayout();
            this.customPanel4.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.customPanel9.SuspendLayout();
            this.customPanel8.SuspendLayout();
            this.customPanel7.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.pnlInterestSlabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlTitle.Controls.Add(this.llblClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(5, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(738, 30);
            this.pnlTitle.TabIndex = 30;
            // 
            // llblClose
            // 
            this.llblClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblClose.AutoSize = true;
            this.llblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblClose.ForeColor = System.Drawing.Color.White;
            this.llblClose.LinkColor = System.Drawing.Color.WhiteSmoke;
            this.llblClose.Location = new System.Drawing.Point(633, 6);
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
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblTitle.Location = new System.Drawing.Point(4, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(216, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Interest Scheme Add/Edit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "Interest Scheme Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 19);
            this.label5.TabIndex = 0;
            this.label5.Text = "Reduce First Month Interest";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(325, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Number of Days to Number of Months setting";
            // 
            // customPanel1
            // 
            this.customPanel1.BorderColor = System.Drawing.Color.Gray;
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Curvature = 5;
            this.customPanel1.Location = new System.Drawing.Point(21, 117);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(330, 29);
            this.customPanel1.TabIndex = 181;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Minimum One Month Interest";
            // 
            // cbReduceFirstMonthInterest
            // 
            this.cbReduceFirstMonthInterest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReduceFirstMonthInterest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReduceFirstMonthInterest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReduceFirstMonthInterest.FormattingEnabled = true;
            this.cbReduceFirstMonthInterest.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbReduceFirstMonthInterest.Location = new System.Drawing.Point(350, 82);
            this.cbReduceFirstMonthInterest.Name = "cbReduceFirstMonthInterest";
            this.cbReduceFirstMonthInterest.Size = new System.Drawing.Size(377, 28);
            this.cbReduceFirstMonthInterest.TabIndex = 1;
            this.cbReduceFirstMonthInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_AcceptOnlyKeysInList_KeyPress);
            // 
            // cbNumberOfDaysToNumberOfMonthsSetting
            // 
            this.cbNumberOfDaysToNumberOfMonthsSetting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbNumberOfDaysToNumberOfMonthsSetting.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbNumberOfDaysToNumberOfMonthsSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNumberOfDaysToNumberOfMonthsSetting.FormattingEnabled = true;
            this.cbNumberOfDaysToNumberOfMonthsSetting.Items.AddRange(new object[] {
            "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY",
            "7 DAYS INTEREST FOR EVEN ONE EXTRA DAY",
            "15 DAYS INTEREST FOR EVEN ONE EXTRA DAY",
            "1 DAY INTEREST FOR ONE EXTRA DAY"});
            this.cbNumberOfDaysToNumberOfMonthsSetting.Location = new System.Drawing.Point(350, 153);
            this.cbNumberOfDaysToNumberOfMonthsSetting.Name = "cbNumberOfDaysToNumberOfMonthsSetting";
            this.cbNumberOfDaysToNumberOfMonthsSetting.Size = new System.Drawing.Size(377, 28);
            this.cbNumberOfDaysToNumberOfMonthsSetting.TabIndex = 3;
            this.cbNumberOfDaysToNumberOfMonthsSetting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_AcceptOnlyKeysInList_KeyPress);
            // 
            // dgvInterestSlabs
            // 
            this.dgvInterestSlabs.AllowUserToAddRows = false;
            this.dgvInterestSlabs.AllowUserToDeleteRows = false;
            this.dgvInterestSlabs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInterestSlabs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInterestSlabs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInterestSlabs.Location = new System.Drawing.Point(10, 33);
            this.dgvInterestSlabs.Name = "dgvInterestSlabs";
            this.dgvInterestSlabs.ReadOnly = true;
            this.dgvInterestSlabs.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dgvInterestSlabs.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInterestSlabs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInterestSlabs.Size = new System.Drawing.Size(308, 119);
            this.dgvInterestSlabs.TabIndex = 7;
            // 
            // customPanel3
            // 
            this.customPanel3.BorderColor = System.Drawing.Color.Gray;
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.label3);
            this.customPanel3.Curvature = 5;
            this.customPanel3.Location = new System.Drawing.Point(20, 153);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.Size = new System.Drawing.Size(332, 28);
            this.customPanel3.TabIndex = 183;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(743, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(5, 583);
            this.pnlRight.TabIndex = 33;
            // 
            // customPanel5
            // 
            this.customPanel5.BorderColor = System.Drawing.Color.Gray;
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.label5);
            this.customPanel5.Curvature = 5;
            this.customPanel5.Location = new System.Drawing.Point(19, 82);
            this.customPanel5.Name = "customPanel5";
            this.customPanel5.Size = new System.Drawing.Size(334, 28);
            this.customPanel5.TabIndex = 176;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(5, 583);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(743, 5);
            this.pnlBottom.TabIndex = 31;
            // 
            // customPanel4
            // 
            this.customPanel4.BorderColor = System.Drawing.Color.Gray;
            this.customPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel4.Controls.Add(this.label4);
            this.customPanel4.Curvature = 5;
            this.customPanel4.Location = new System.Drawing.Point(19, 46);
            this.customPanel4.Name = "customPanel4";
            this.customPanel4.Size = new System.Drawing.Size(334, 29);
            this.customPanel4.TabIndex = 174;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(5, 588);
            this.pnlLeft.TabIndex = 32;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Rockwell", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::PawnManagement.Properties.Resources.save1;
            this.btnSave.Location = new System.Drawing.Point(340, 535);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(183, 42);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "&Save ";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMain.Controls.Add(this.cbReduceInterestForPartPayment);
            this.pnlMain.Controls.Add(this.tbxCompoundingInterval);
            this.pnlMain.Controls.Add(this.tbxStartCompoundingAfter);
            this.pnlMain.Controls.Add(this.cbCalculateCompoundInterest);
            this.pnlMain.Controls.Add(this.cbMinimumOneMonthInterest);
            this.pnlMain.Controls.Add(this.customPanel9);
            this.pnlMain.Controls.Add(this.customPanel8);
            this.pnlMain.Controls.Add(this.customPanel7);
            this.pnlMain.Controls.Add(this.customPanel2);
            this.pnlMain.Controls.Add(this.tbxScheme);
            this.pnlMain.Controls.Add(this.customPanel1);
            this.pnlMain.Controls.Add(this.cbReduceFirstMonthInterest);
            this.pnlMain.Controls.Add(this.cbNumberOfDaysToNumberOfMonthsSetting);
            this.pnlMain.Controls.Add(this.customPanel3);
            this.pnlMain.Controls.Add(this.customPanel5);
            this.pnlMain.Controls.Add(this.customPanel4);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.pnlInterestSlabs);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(748, 588);
            this.pnlMain.TabIndex = 34;
            // 
            // cbReduceInterestForPartPayment
            // 
            this.cbReduceInterestForPartPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReduceInterestForPartPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReduceInterestForPartPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReduceInterestForPartPayment.FormattingEnabled = true;
            this.cbReduceInterestForPartPayment.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbReduceInterestForPartPayment.Location = new System.Drawing.Point(350, 293);
            this.cbReduceInterestForPartPayment.Name = "cbReduceInterestForPartPayment";
            this.cbReduceInterestForPartPayment.Size = new System.Drawing.Size(377, 28);
            this.cbReduceInterestForPartPayment.TabIndex = 7;
            this.cbReduceInterestForPartPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_AcceptOnlyKeysInList_KeyPress);
            // 
            // tbxCompoundingInterval
            // 
            this.tbxCompoundingInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxCompoundingInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCompoundingInterval.Location = new System.Drawing.Point(350, 258);
            this.tbxCompoundingInterval.Name = "tbxCompoundingInterval";
            this.tbxCompoundingInterval.Size = new System.Drawing.Size(377, 29);
            this.tbxCompoundingInterval.TabIndex = 6;
            this.tbxCompoundingInterval.Text = "12";
            this.tbxCompoundingInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAcceptOnlyDigits_KeyPress);
            // 
            // tbxStartCompoundingAfter
            // 
            this.tbxStartCompoundingAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxStartCompoundingAfter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxStartCompoundingAfter.Location = new System.Drawing.Point(350, 223);
            this.tbxStartCompoundingAfter.Name = "tbxStartCompoundingAfter";
            this.tbxStartCompoundingAfter.Size = new System.Drawing.Size(377, 29);
            this.tbxStartCompoundingAfter.TabIndex = 5;
            this.tbxStartCompoundingAfter.Text = "12";
            this.tbxStartCompoundingAfter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAcceptOnlyDigits_KeyPress);
            // 
            // cbCalculateCompoundInterest
            // 
            this.cbCalculateCompoundInterest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCalculateCompoundInterest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCalculateCompoundInterest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCalculateCompoundInterest.FormattingEnabled = true;
            this.cbCalculateCompoundInterest.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbCalculateCompoundInterest.Location = new System.Drawing.Point(350, 188);
            this.cbCalculateCompoundInterest.Name = "cbCalculateCompoundInterest";
            this.cbCalculateCompoundInterest.Size = new System.Drawing.Size(377, 28);
            this.cbCalculateCompoundInterest.TabIndex = 4;
            this.cbCalculateCompoundInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_AcceptOnlyKeysInList_KeyPress);
            // 
            // cbMinimumOneMonthInterest
            // 
            this.cbMinimumOneMonthInterest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMinimumOneMonthInterest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMinimumOneMonthInterest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMinimumOneMonthInterest.FormattingEnabled = true;
            this.cbMinimumOneMonthInterest.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbMinimumOneMonthInterest.Location = new System.Drawing.Point(350, 117);
            this.cbMinimumOneMonthInterest.Name = "cbMinimumOneMonthInterest";
            this.cbMinimumOneMonthInterest.Size = new System.Drawing.Size(377, 28);
            this.cbMinimumOneMonthInterest.TabIndex = 2;
            this.cbMinimumOneMonthInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_AcceptOnlyKeysInList_KeyPress);
            // 
            // customPanel9
            // 
            this.customPanel9.BorderColor = System.Drawing.Color.Gray;
            this.customPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel9.Controls.Add(this.lblReduceInterestForPartPayment);
            this.customPanel9.Curvature = 5;
            this.customPanel9.Location = new System.Drawing.Point(20, 293);
            this.customPanel9.Name = "customPanel9";
            this.customPanel9.Size = new System.Drawing.Size(332, 28);
            this.customPanel9.TabIndex = 194;
            // 
            // lblReduceInterestForPartPayment
            // 
            this.lblReduceInterestForPartPayment.AutoSize = true;
            this.lblReduceInterestForPartPayment.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReduceInterestForPartPayment.Location = new System.Drawing.Point(6, 5);
            this.lblReduceInterestForPartPayment.Name = "lblReduceInterestForPartPayment";
            this.lblReduceInterestForPartPayment.Size = new System.Drawing.Size(243, 19);
            this.lblReduceInterestForPartPayment.TabIndex = 0;
            this.lblReduceInterestForPartPayment.Text = "Reduce Interest For Part Payment";
            // 
            // customPanel8
            // 
            this.customPanel8.BorderColor = System.Drawing.Color.Gray;
            this.customPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel8.Controls.Add(this.label8);
            this.customPanel8.Curvature = 5;
            this.customPanel8.Location = new System.Drawing.Point(20, 258);
            this.customPanel8.Name = "customPanel8";
            this.customPanel8.Size = new System.Drawing.Size(332, 29);
            this.customPanel8.TabIndex = 193;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(164, 19);
            this.label8.TabIndex = 0;
            this.label8.Text = "Compounding Interval";
            // 
            // customPanel7
            // 
            this.customPanel7.BorderColor = System.Drawing.Color.Gray;
            this.customPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel7.Controls.Add(this.label7);
            this.customPanel7.Curvature = 5;
            this.customPanel7.Location = new System.Drawing.Point(20, 223);
            this.customPanel7.Name = "customPanel7";
            this.customPanel7.Size = new System.Drawing.Size(332, 28);
            this.customPanel7.TabIndex = 192;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(182, 19);
            this.label7.TabIndex = 0;
            this.label7.Text = "Start Compounding After";
            // 
            // customPanel2
            // 
            this.customPanel2.BorderColor = System.Drawing.Color.Gray;
            this.customPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel2.Controls.Add(this.label6);
            this.customPanel2.Curvature = 5;
            this.customPanel2.Location = new System.Drawing.Point(20, 188);
            this.customPanel2.Name = "customPanel2";
            this.customPanel2.Size = new System.Drawing.Size(332, 28);
            this.customPanel2.TabIndex = 191;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(209, 19);
            this.label6.TabIndex = 0;
            this.label6.Text = "Calculate Compound Interest";
            // 
            // tbxScheme
            // 
            this.tbxScheme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxScheme.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxScheme.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxScheme.Location = new System.Drawing.Point(351, 46);
            this.tbxScheme.Name = "tbxScheme";
            this.tbxScheme.Size = new System.Drawing.Size(377, 29);
            this.tbxScheme.TabIndex = 0;
            this.tbxScheme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAcceptLettersAndDigitsOnly_KeyPress);
            this.tbxScheme.Validating += new System.ComponentModel.CancelEventHandler(this.tbxScheme_Validating);
            // 
            // pnlInterestSlabs
            // 
            this.pnlInterestSlabs.BorderColor = System.Drawing.Color.Gray;
            this.pnlInterestSlabs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInterestSlabs.Controls.Add(this.label9);
            this.pnlInterestSlabs.Controls.Add(this.dgvInterestSlabs);
            this.pnlInterestSlabs.Controls.Add(this.label11);
            this.pnlInterestSlabs.Controls.Add(this.btnAddInterestSlab);
            this.pnlInterestSlabs.Controls.Add(this.btnDeleteInterestSlab);
            this.pnlInterestSlabs.Controls.Add(this.lblUptoMonths);
            this.pnlInterestSlabs.Controls.Add(this.tbxUpto);
            this.pnlInterestSlabs.Controls.Add(this.lblRateOfInterest);
            this.pnlInterestSlabs.Controls.Add(this.tbxRateOfInterest);
            this.pnlInterestSlabs.Curvature = 5;
            this.pnlInterestSlabs.Location = new System.Drawing.Point(20, 327);
            this.pnlInterestSlabs.Name = "pnlInterestSlabs";
            this.pnlInterestSlabs.Size = new System.Drawing.Size(707, 202);
            this.pnlInterestSlabs.TabIndex = 196;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(116, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 19);
            this.label9.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 19);
            this.label11.TabIndex = 0;
            this.label11.Text = "Interest Slabs";
            // 
            // btnAddInterestSlab
            // 
            this.btnAddInterestSlab.BackColor = System.Drawing.Color.White;
            this.btnAddInterestSlab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddInterestSlab.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddInterestSlab.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAddInterestSlab.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnAddInterestSlab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddInterestSlab.Font = new System.Drawing.Font("Rockwell", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddInterestSlab.ForeColor = System.Drawing.Color.Black;
            this.btnAddInterestSlab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddInterestSlab.Location = new System.Drawing.Point(511, 116);
            this.btnAddInterestSlab.Name = "btnAddInterestSlab";
            this.btnAddInterestSlab.Size = new System.Drawing.Size(99, 28);
            this.btnAddInterestSlab.TabIndex = 10;
            this.btnAddInterestSlab.Text = "&Add";
            this.btnAddInterestSlab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddInterestSlab.UseVisualStyleBackColor = true;
            this.btnAddInterestSlab.Click += new System.EventHandler(this.btnAddInterestSlab_Click);
            // 
            // btnDeleteInterestSlab
            // 
            this.btnDeleteInterestSlab.BackColor = System.Drawing.Color.White;
            this.btnDeleteInterestSlab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteInterestSlab.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDeleteInterestSlab.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnDeleteInterestSlab.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnDeleteInterestSlab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteInterestSlab.Font = new System.Drawing.Font("Rockwell", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteInterestSlab.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteInterestSlab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteInterestSlab.Location = new System.Drawing.Point(155, 158);
            this.btnDeleteInterestSlab.Name = "btnDeleteInterestSlab";
            this.btnDeleteInterestSlab.Size = new System.Drawing.Size(163, 28);
            this.btnDeleteInterestSlab.TabIndex = 12;
            this.btnDeleteInterestSlab.Text = "&Delete this row";
            this.btnDeleteInterestSlab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteInterestSlab.UseVisualStyleBackColor = true;
            this.btnDeleteInterestSlab.Click += new System.EventHandler(this.btnDeleteInterestSlab_Click);
            // 
            // lblUptoMonths
            // 
            this.lblUptoMonths.AutoSize = true;
            this.lblUptoMonths.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUptoMonths.Location = new System.Drawing.Point(341, 37);
            this.lblUptoMonths.Name = "lblUptoMonths";
            this.lblUptoMonths.Size = new System.Drawing.Size(110, 19);
            this.lblUptoMonths.TabIndex = 5;
            this.lblUptoMonths.Text = "Upto (Months)";
            // 
            // tbxUpto
            // 
            this.tbxUpto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxUpto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxUpto.Location = new System.Drawing.Point(469, 33);
            this.tbxUpto.Name = "tbxUpto";
            this.tbxUpto.Size = new System.Drawing.Size(193, 29);
            this.tbxUpto.TabIndex = 8;
            this.tbxUpto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAcceptOnlyDigits_KeyPress);
            // 
            // lblRateOfInterest
            // 
            this.lblRateOfInterest.AutoSize = true;
            this.lblRateOfInterest.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateOfInterest.Location = new System.Drawing.Point(341, 79);
            this.lblRateOfInterest.Name = "lblRateOfInterest";
            this.lblRateOfInterest.Size = new System.Drawing.Size(109, 19);
            this.lblRateOfInterest.TabIndex = 6;
            this.lblRateOfInterest.Text = "RateOfInterest";
            // 
            // tbxRateOfInterest
            // 
            this.tbxRateOfInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRateOfInterest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxRateOfInterest.Location = new System.Drawing.Point(469, 74);
            this.tbxRateOfInterest.Name = "tbxRateOfInterest";
            this.tbxRateOfInterest.Size = new System.Drawing.Size(193, 29);
            this.tbxRateOfInterest.TabIndex = 9;
            this.tbxRateOfInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAcceptDecimal);
            // 
            // FormIntSettingAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 588);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormIntSettingAddEdit";
            this.Text = "FormIntSettingAddEdit";
            this.Load += new System.EventHandler(this.FormIntSettingAddEdit_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterestSlabs)).EndInit();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.customPanel5.ResumeLayout(false);
            this.customPanel5.PerformLayout();
            this.customPanel4.ResumeLayout(false);
            this.customPanel4.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.customPanel9.ResumeLayout(false);
            this.customPanel9.PerformLayout();
            this.customPanel8.ResumeLayout(false);
            this.customPanel8.PerformLayout();
            this.customPanel7.ResumeLayout(false);
            this.customPanel7.PerformLayout();
            this.customPanel2.ResumeLayout(false);
            this.customPanel2.PerformLayout();
            this.pnlInterestSlabs.ResumeLayout(false);
            this.pnlInterestSlabs.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.LinkLabel llblClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbReduceFirstMonthInterest;
        private System.Windows.Forms.ComboBox cbNumberOfDaysToNumberOfMonthsSetting;
        private System.Windows.Forms.DataGridView dgvInterestSlabs;
        private CSharpCustomPanelControl.CustomPanel customPanel3;
        private System.Windows.Forms.Panel pnlRight;
        private CSharpCustomPanelControl.CustomPanel customPanel5;
        private System.Windows.Forms.Panel pnlBottom;
        private CSharpCustomPanelControl.CustomPanel customPanel4;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ComboBox cbReduceInterestForPartPayment;
        private System.Windows.Forms.TextBox tbxCompoundingInterval;
        private System.Windows.Forms.TextBox tbxStartCompoundingAfter;
        private System.Windows.Forms.ComboBox cbCalculateCompoundInterest;
        private System.Windows.Forms.ComboBox cbMinimumOneMonthInterest;
        private CSharpCustomPanelControl.CustomPanel customPanel9;
        private System.Windows.Forms.Label lblReduceInterestForPartPayment;
        private CSharpCustomPanelControl.CustomPanel customPanel8;
        private System.Windows.Forms.Label label8;
        private CSharpCustomPanelControl.CustomPanel customPanel7;
        private System.Windows.Forms.Label label7;
        private CSharpCustomPanelControl.CustomPanel customPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxScheme;
        private System.Windows.Forms.Button btnDeleteInterestSlab;
        private System.Windows.Forms.Button btnAddInterestSlab;
        private System.Windows.Forms.TextBox tbxRateOfInterest;
        private System.Windows.Forms.Label lblRateOfInterest;
        private System.Windows.Forms.Label lblUptoMonths;
        private System.Windows.Forms.TextBox tbxUpto;
        private CSharpCustomPanelControl.CustomPanel pnlInterestSlabs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
    }
}
