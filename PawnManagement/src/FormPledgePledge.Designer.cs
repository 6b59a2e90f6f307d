using MelbeRen;

namespace PawnManagement
{
    partial class FormPledgePledge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlShopCodes = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxBillDate = new System.Windows.Forms.MaskedTextBox();
            this.pnlCustomerDetails = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxCustomerName = new System.Windows.Forms.TextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnEdit = new Glass.GlassButton();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxCustomerCode = new System.Windows.Forms.TextBox();
            this.tbxUdhrath = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tbxCustomerNameWithRelation = new System.Windows.Forms.TextBox();
            this.tbxPhoneNumber = new System.Windows.Forms.TextBox();
            this.tbxCell = new System.Windows.Forms.TextBox();
            this.tbxNumber = new System.Windows.Forms.TextBox();
            this.tbxAddress1 = new System.Windows.Forms.TextBox();
            this.tbxAddress2 = new System.Windows.Forms.TextBox();
            this.tbxAddress3 = new System.Windows.Forms.TextBox();
            this.tbxCity = new System.Windows.Forms.TextBox();
            this.tbxPincode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxInterestRateCust = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxAverageNumberOfDaysForRelease = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxNumberOfTimesReleaseExceedTwelveMonths = new System.Windows.Forms.TextBox();
            this.tbxNotes = new System.Windows.Forms.TextBox();
            this.dgvCustomerDetails = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxOldBillNumber = new System.Windows.Forms.TextBox();
            this.btnOldNumberSearch = new Glass.GlassButton();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxReminder = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxReleaseDate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbxPurpose = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxIncome = new System.Windows.Forms.TextBox();
            this.dgvPendingPledges = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.UserControl();
            this.dgvArticles = new MelbeRen.DataGridViewEx();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxweight = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbxDeductions = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxNetWeight = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbxPureWeight = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbxValue = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbxAmount = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbInterestScheme = new System.Windows.Forms.ComboBox();
            this.btnViewInterestScheme = new Glass.GlassButton();
            this.label23 = new System.Windows.Forms.Label();
            this.tbxInteresRate = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxChit = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbxTotalInterest = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbxPay = new System.Windows.Forms.TextBox();
            this.chbPrintOfficeCopy = new System.Windows.Forms.CheckBox();
            this.chbPrintCustomerCopy = new System.Windows.Forms.CheckBox();
            this.btnSave = new Glass.GlassButton();
            this.btnSelectPhoto = new Glass.GlassButton();
            this.pbJewelPhoto = new System.Windows.Forms.PictureBox();
            this.btnJewelPhoto = new Glass.GlassButton();
            this.pbDeletePhoto = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbView = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblProgressBar = new System.Windows.Forms.Label();
            this.llblClose = new System.Windows.Forms.LinkLabel();
            this.dgvCustomerPledgeDetails = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvRedeemedPledges = new System.Windows.Forms.DataGridView();
            this.dgvAuctionedPledges = new System.Windows.Forms.DataGridView();
            this.lblAmount = new System.Windows.Forms.TextBox();
            this.tbxTotalAmount = new System.Windows.Forms.TextBox();
            this.lblInterest = new System.Windows.Forms.TextBox();
            this.tbxtotalPendingInterest = new System.Windows.Forms.TextBox();
            this.lblAmountPlusInterest = new System.Windows.Forms.TextBox();
            this.tbxTotalAmountPlusInterest = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbxTotalWeight = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxNoOfBills = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printNoticeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printCustomerDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeInterestSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateInterestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateInterestSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pawnTicketWithShopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pawnTicketWithCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeColumnWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelOption1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelOption2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelOption3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receivePartPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateCompoundInterestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateSimpleInterestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setIntimationLetterAsGivenInPersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewFullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeColumnOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeColumnOrderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pnlShopCodes.SuspendLayout();
            this.pnlCustomerDetails.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingPledges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerPledgeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRedeemedPledges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuctionedPledges)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlShopCodes
            // 
            this.pnlShopCodes.Controls.Add(this.label1);
            this.pnlShopCodes.Controls.Add(this.cbShopCodes);
            this.pnlShopCodes.Controls.Add(this.label2);
            this.pnlShopCodes.Controls.Add(this.tbxBillNumber);
            this.pnlShopCodes.Controls.Add(this.label3);
            this.pnlShopCodes.Controls.Add(this.tbxBillDate);
            this.pnlShopCodes.Location = new System.Drawing.Point(3, 3);
            this.pnlShopCodes.Name = "pnlShopCodes";
            this.pnlShopCodes.Size = new System.Drawing.Size(640, 28);
            this.pnlShopCodes.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Shop";
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(40, 3);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(90, 21);
            this.cbShopCodes.TabIndex = 0;
            this.cbShopCodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbShopCodes_KeyDown);
            this.cbShopCodes.SelectedIndexChanged += new System.EventHandler(this.cbShopCodes_SelectedIndexChanged);
            this.cbShopCodes.Validating += new System.ComponentModel.CancelEventHandler(this.cbShopCodes_Validating);
            this.cbShopCodes.Enter += new System.EventHandler(this.cbShopCodes_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 6);
            this.label2.Name = "label2";
            this.label2.Text = "Bill No";
            // 
            // tbxBillNumber
            // 
            this.tbxBillNumber.Location = new System.Drawing.Point(185, 3);
            this.tbxBillNumber.Name = "tbxBillNumber";
            this.tbxBillNumber.ReadOnly = true;
            this.tbxBillNumber.Size = new System.Drawing.Size(90, 20);
            this.tbxBillNumber.TabIndex = 1;
            this.tbxBillNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBillNumber_KeyPress);
            this.tbxBillNumber.TextChanged += new System.EventHandler(this.tbxBillNumber_TextChanged);
            this.tbxBillNumber.Validating += new System.ComponentModel.CancelEventHandler(this.tbxBillNumber_Validating);
            this.tbxBillNumber.DoubleClick += new System.EventHandler(this.tbxBillNumber_DoubleClick);
            this.tbxBillNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxBillNumber_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 6);
            this.label3.Name = "label3";
            this.label3.Text = "Bill Date";
            // 
            // tbxBillDate
            // 
            this.tbxBillDate.Location = new System.Drawing.Point(340, 3);
            this.tbxBillDate.Mask = "00/00/0000";
            this.tbxBillDate.Name = "tbxBillDate";
            this.tbxBillDate.Size = new System.Drawing.Size(80, 20);
            this.tbxBillDate.TabIndex = 2;
            this.tbxBillDate.Validating += new System.ComponentModel.CancelEventHandler(this.tbxBillDate_Validating);
            this.tbxBillDate.Enter += new System.EventHandler(this.tbxBillDate_Enter);
            this.tbxBillDate.TextChanged += new System.EventHandler(this.tbxBillDate_TextChanged);
            this.tbxBillDate.Leave += new System.EventHandler(this.tbxBillDate_Leave);
            this.tbxBillDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxBillDate_KeyDown);
            this.tbxBillDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBillDate_KeyPress);
            // 
            // pnlCustomerDetails
            // 
            this.pnlCustomerDetails.Controls.Add(this.label4);
            this.pnlCustomerDetails.Controls.Add(this.tbxCustomerName);
            this.pnlCustomerDetails.Controls.Add(this.btnAdd);
            this.pnlCustomerDetails.Controls.Add(this.label5);
            this.pnlCustomerDetails.Controls.Add(this.tbxCustomerCode);
            this.pnlCustomerDetails.Controls.Add(this.tbxUdhrath);
            this.pnlCustomerDetails.Controls.Add(this.pictureBox2);
            this.pnlCustomerDetails.Controls.Add(this.tbxCustomerNameWithRelation);
            this.pnlCustomerDetails.Controls.Add(this.tbxPhoneNumber);
            this.pnlCustomerDetails.Controls.Add(this.tbxCell);
            this.pnlCustomerDetails.Controls.Add(this.tbxNumber);
            this.pnlCustomerDetails.Controls.Add(this.tbxAddress1);
            this.pnlCustomerDetails.Controls.Add(this.tbxAddress2);
            this.pnlCustomerDetails.Controls.Add(this.tbxAddress3);
            this.pnlCustomerDetails.Controls.Add(this.tbxCity);
            this.pnlCustomerDetails.Controls.Add(this.tbxPincode);
            this.pnlCustomerDetails.Controls.Add(this.label6);
            this.pnlCustomerDetails.Controls.Add(this.tbxInterestRateCust);
            this.pnlCustomerDetails.Controls.Add(this.label7);
            this.pnlCustomerDetails.Controls.Add(this.tbxAverageNumberOfDaysForRelease);
            this.pnlCustomerDetails.Controls.Add(this.label8);
            this.pnlCustomerDetails.Controls.Add(this.tbxNumberOfTimesReleaseExceedTwelveMonths);
            this.pnlCustomerDetails.Controls.Add(this.tbxNotes);
            this.pnlCustomerDetails.Controls.Add(this.btnEdit);
            this.pnlCustomerDetails.Location = new System.Drawing.Point(3, 33);
            this.pnlCustomerDetails.Name = "pnlCustomerDetails";
            this.pnlCustomerDetails.Size = new System.Drawing.Size(640, 108);
            this.pnlCustomerDetails.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Text = "Customer";
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.Location = new System.Drawing.Point(60, 3);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.Size = new System.Drawing.Size(260, 20);
            this.tbxCustomerName.TabIndex = 0;
            this.tbxCustomerName.TextChanged += new System.EventHandler(this.tbxCustomerName_TextChanged);
            this.tbxCustomerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxCustomerName_KeyDown);
            this.tbxCustomerName.Enter += new System.EventHandler(this.tbxCustomerName_Enter);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.AliceBlue;
            this.btnAdd.FadeOnFocus = true;
            this.btnAdd.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnAdd.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnAdd.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnAdd.Location = new System.Drawing.Point(325, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnAdd.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add (F12)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.AliceBlue;
            this.btnEdit.FadeOnFocus = true;
            this.btnEdit.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnEdit.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnEdit.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnEdit.Location = new System.Drawing.Point(497, 27);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnEdit.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnEdit.Size = new System.Drawing.Size(68, 23);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(405, 6);
            this.label5.Name = "label5";
            this.label5.Text = "CID";
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.Location = new System.Drawing.Point(432, 3);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new System.Drawing.Size(55, 20);
            this.tbxCustomerCode.TabIndex = 2;
            this.tbxCustomerCode.TextChanged += new System.EventHandler(this.tbxCustomerCode_TextChanged);
            // 
            // tbxUdhrath
            // 
            this.tbxUdhrath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbxUdhrath.Location = new System.Drawing.Point(490, 3);
            this.tbxUdhrath.Name = "tbxUdhrath";
            this.tbxUdhrath.ReadOnly = true;
            this.tbxUdhrath.Size = new System.Drawing.Size(75, 20);
            this.tbxUdhrath.TabIndex = 3;
            this.tbxUdhrath.Text = "ADD UDHRATH";
            this.tbxUdhrath.Visible = false;
            this.tbxUdhrath.Click += new System.EventHandler(this.tbxUdhrath_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(570, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(66, 66);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
            // 
            // tbxCustomerNameWithRelation
            // 
            this.tbxCustomerNameWithRelation.Location = new System.Drawing.Point(3, 29);
            this.tbxCustomerNameWithRelation.Name = "tbxCustomerNameWithRelation";
            this.tbxCustomerNameWithRelation.Size = new System.Drawing.Size(317, 20);
            this.tbxCustomerNameWithRelation.TabIndex = 5;
            // 
            // tbxPhoneNumber
            // 
            this.tbxPhoneNumber.Location = new System.Drawing.Point(325, 29);
            this.tbxPhoneNumber.Name = "tbxPhoneNumber";
            this.tbxPhoneNumber.Size = new System.Drawing.Size(80, 20);
            this.tbxPhoneNumber.TabIndex = 6;
            // 
            // tbxCell
            // 
            this.tbxCell.Location = new System.Drawing.Point(410, 29);
            this.tbxCell.Name = "tbxCell";
            this.tbxCell.Size = new System.Drawing.Size(82, 20);
            this.tbxCell.TabIndex = 7;
            // 
            // tbxNumber
            // 
            this.tbxNumber.Location = new System.Drawing.Point(3, 55);
            this.tbxNumber.Name = "tbxNumber";
            this.tbxNumber.Size = new System.Drawing.Size(45, 20);
            this.tbxNumber.TabIndex = 8;
            // 
            // tbxAddress1
            // 
            this.tbxAddress1.Location = new System.Drawing.Point(52, 55);
            this.tbxAddress1.Name = "tbxAddress1";
            this.tbxAddress1.Size = new System.Drawing.Size(130, 20);
            this.tbxAddress1.TabIndex = 9;
            // 
            // tbxAddress2
            // 
            this.tbxAddress2.Location = new System.Drawing.Point(186, 55);
            this.tbxAddress2.Name = "tbxAddress2";
            this.tbxAddress2.Size = new System.Drawing.Size(130, 20);
            this.tbxAddress2.TabIndex = 10;
            // 
            // tbxAddress3
            // 
            this.tbxAddress3.Location = new System.Drawing.Point(320, 55);
            this.tbxAddress3.Name = "tbxAddress3";
            this.tbxAddress3.Size = new System.Drawing.Size(100, 20);
            this.tbxAddress3.TabIndex = 11;
            // 
            // tbxCity
            // 
            this.tbxCity.Location = new System.Drawing.Point(424, 55);
            this.tbxCity.Name = "tbxCity";
            this.tbxCity.Size = new System.Drawing.Size(80, 20);
            this.tbxCity.TabIndex = 12;
            // 
            // tbxPincode
            // 
            this.tbxPincode.Location = new System.Drawing.Point(508, 55);
            this.tbxPincode.Name = "tbxPincode";
            this.tbxPincode.Size = new System.Drawing.Size(57, 20);
            this.tbxPincode.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 84);
            this.label6.Name = "label6";
            this.label6.Text = "Cust. rate";
            // 
            // tbxInterestRateCust
            // 
            this.tbxInterestRateCust.Location = new System.Drawing.Point(60, 81);
            this.tbxInterestRateCust.Name = "tbxInterestRateCust";
            this.tbxInterestRateCust.Size = new System.Drawing.Size(40, 20);
            this.tbxInterestRateCust.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(105, 84);
            this.label7.Name = "label7";
            this.label7.Text = "Avg months";
            // 
            // tbxAverageNumberOfDaysForRelease
            // 
            this.tbxAverageNumberOfDaysForRelease.Location = new System.Drawing.Point(170, 81);
            this.tbxAverageNumberOfDaysForRelease.Name = "tbxAverageNumberOfDaysForRelease";
            this.tbxAverageNumberOfDaysForRelease.Size = new System.Drawing.Size(40, 20);
            this.tbxAverageNumberOfDaysForRelease.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(215, 84);
            this.label8.Name = "label8";
            this.label8.Text = "Over 12 months";
            // 
            // tbxNumberOfTimesReleaseExceedTwelveMonths
            // 
            this.tbxNumberOfTimesReleaseExceedTwelveMonths.Location = new System.Drawing.Point(300, 81);
            this.tbxNumberOfTimesReleaseExceedTwelveMonths.Name = "tbxNumberOfTimesReleaseExceedTwelveMonths";
            this.tbxNumberOfTimesReleaseExceedTwelveMonths.Size = new System.Drawing.Size(40, 20);
            this.tbxNumberOfTimesReleaseExceedTwelveMonths.TabIndex = 16;
            // 
            // tbxNotes
            // 
            this.tbxNotes.Location = new System.Drawing.Point(345, 81);
            this.tbxNotes.Name = "tbxNotes";
            this.tbxNotes.Size = new System.Drawing.Size(292, 20);
            this.tbxNotes.TabIndex = 17;
            this.tbxNotes.Visible = false;
            // 
            // dgvCustomerDetails
            // 
            this.dgvCustomerDetails.AllowUserToAddRows = false;
            this.dgvCustomerDetails.Location = new System.Drawing.Point(63, 56);
            this.dgvCustomerDetails.Name = "dgvCustomerDetails";
            this.dgvCustomerDetails.ReadOnly = true;
            this.dgvCustomerDetails.RowHeadersVisible = false;
            this.dgvCustomerDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerDetails.Size = new System.Drawing.Size(500, 180);
            this.dgvCustomerDetails.TabIndex = 2;
            this.dgvCustomerDetails.Visible = false;
            this.dgvCustomerDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCustomerDetails_KeyDown);
            this.dgvCustomerDetails.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvCustomerDetails_KeyUp);
            this.dgvCustomerDetails.Leave += new System.EventHandler(this.dgvCustomerDetails_Leave);
            this.dgvCustomerDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvCustomerDetails_DataBindingComplete);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 149);
            this.label9.Name = "label9";
            this.label9.Text = "Type";
            // 
            // cbType
            // 
            this.cbType.Items.AddRange(new object[] {
            "GOLD",
            "SILVER",
            "OTHERS"});
            this.cbType.Location = new System.Drawing.Point(40, 146);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(80, 21);
            this.cbType.TabIndex = 3;
            this.cbType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbType_KeyDown);
            this.cbType.Validated += new System.EventHandler(this.cbType_Validated);
            this.cbType.Leave += new System.EventHandler(this.cbType_Leave);
            this.cbType.Enter += new System.EventHandler(this.cbType_Enter);
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            this.cbType.Validating += new System.ComponentModel.CancelEventHandler(this.cbType_Validating);
            this.cbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbType_KeyPress_1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(128, 149);
            this.label10.Name = "label10";
            this.label10.Text = "Old Bill";
            // 
            // tbxOldBillNumber
            // 
            this.tbxOldBillNumber.Location = new System.Drawing.Point(175, 146);
            this.tbxOldBillNumber.Name = "tbxOldBillNumber";
            this.tbxOldBillNumber.ReadOnly = true;
            this.tbxOldBillNumber.Size = new System.Drawing.Size(110, 20);
            this.tbxOldBillNumber.TabIndex = 4;
            this.tbxOldBillNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxOldBillNumber_KeyDown);
            this.tbxOldBillNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            this.tbxOldBillNumber.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // btnOldNumberSearch
            // 
            this.btnOldNumberSearch.BackColor = System.Drawing.Color.AliceBlue;
            this.btnOldNumberSearch.FadeOnFocus = true;
            this.btnOldNumberSearch.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnOldNumberSearch.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnOldNumberSearch.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnOldNumberSearch.Location = new System.Drawing.Point(288, 145);
            this.btnOldNumberSearch.Name = "btnOldNumberSearch";
            this.btnOldNumberSearch.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnOldNumberSearch.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnOldNumberSearch.Size = new System.Drawing.Size(26, 22);
            this.btnOldNumberSearch.TabIndex = 5;
            this.btnOldNumberSearch.Text = "...";
            this.btnOldNumberSearch.Click += new System.EventHandler(this.btnOldNumberSearch_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(320, 149);
            this.label11.Name = "label11";
            this.label11.Text = "Reminder";
            // 
            // tbxReminder
            // 
            this.tbxReminder.Location = new System.Drawing.Point(375, 146);
            this.tbxReminder.Name = "tbxReminder";
            this.tbxReminder.ReadOnly = true;
            this.tbxReminder.Size = new System.Drawing.Size(265, 20);
            this.tbxReminder.TabIndex = 6;
            this.tbxReminder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxReminder_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 175);
            this.label12.Name = "label12";
            this.label12.Text = "Release";
            // 
            // tbxReleaseDate
            // 
            this.tbxReleaseDate.Location = new System.Drawing.Point(50, 172);
            this.tbxReleaseDate.Name = "tbxReleaseDate";
            this.tbxReleaseDate.Size = new System.Drawing.Size(80, 20);
            this.tbxReleaseDate.TabIndex = 7;
            this.tbxReleaseDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxReleaseDate_KeyDown);
            this.tbxReleaseDate.Enter += new System.EventHandler(this.tbxReleaseDate_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 175);
            this.label13.Name = "label13";
            this.label13.Text = "Purpose";
            // 
            // tbxPurpose
            // 
            this.tbxPurpose.Location = new System.Drawing.Point(190, 172);
            this.tbxPurpose.Name = "tbxPurpose";
            this.tbxPurpose.Size = new System.Drawing.Size(250, 20);
            this.tbxPurpose.TabIndex = 8;
            this.tbxPurpose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPurpose_KeyDown);
            this.tbxPurpose.Enter += new System.EventHandler(this.tbxPurpose_Enter);
            this.tbxPurpose.Leave += new System.EventHandler(this.tbxPurpose_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(450, 175);
            this.label14.Name = "label14";
            this.label14.Text = "Income";
            // 
            // tbxIncome
            // 
            this.tbxIncome.Location = new System.Drawing.Point(495, 172);
            this.tbxIncome.Name = "tbxIncome";
            this.tbxIncome.Size = new System.Drawing.Size(145, 20);
            this.tbxIncome.TabIndex = 9;
            this.tbxIncome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxIncome_KeyDown);
            // 
            // dgvPendingPledges
            // 
            this.dgvPendingPledges.AllowUserToAddRows = false;
            this.dgvPendingPledges.Location = new System.Drawing.Point(3, 168);
            this.dgvPendingPledges.Name = "dgvPendingPledges";
            this.dgvPendingPledges.ReadOnly = true;
            this.dgvPendingPledges.RowHeadersVisible = false;
            this.dgvPendingPledges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPendingPledges.Size = new System.Drawing.Size(637, 200);
            this.dgvPendingPledges.TabIndex = 10;
            this.dgvPendingPledges.Visible = false;
            this.dgvPendingPledges.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPendingPledges_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 196);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(640, 172);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "Articles";
            // 
            // panel2
            // 
            // A container of its own: when the grid ends an edit, Mono gives the focus of the
            // removed editing control to the first control of its container. In the form that is
            // the shop box, whose Validating would fill the bill number again.
            this.panel2.Controls.Add(this.dgvArticles);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 150);
            this.panel2.TabIndex = 0;
            // 
            // dgvArticles
            // 
            this.dgvArticles.AllowUserToAddRows = false;
            this.dgvArticles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArticles.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvArticles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvArticles.Name = "dgvArticles";
            this.dgvArticles.ReadOnly = true;
            this.dgvArticles.Size = new System.Drawing.Size(640, 150);
            this.dgvArticles.TabIndex = 0;
            this.dgvArticles.Enter += new System.EventHandler(this.dgvArticles_Enter);
            this.dgvArticles.CurrentCellChanged += new System.EventHandler(this.dgvArticles_CurrentCellChanged);
            this.dgvArticles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvArticles_KeyUp);
            this.dgvArticles.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvArticles_RowsAdded);
            this.dgvArticles.Validating += new System.ComponentModel.CancelEventHandler(this.dgvArticles_Validating);
            this.dgvArticles.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticles_CellClick);
            this.dgvArticles.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewEx2_EditingControlShowing);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 375);
            this.label16.Name = "label16";
            this.label16.Text = "Gross";
            // 
            // tbxweight
            // 
            this.tbxweight.Location = new System.Drawing.Point(42, 372);
            this.tbxweight.Name = "tbxweight";
            this.tbxweight.ReadOnly = true;
            this.tbxweight.Size = new System.Drawing.Size(65, 20);
            this.tbxweight.TabIndex = 12;
            this.tbxweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxweight_KeyPress);
            this.tbxweight.Validating += new System.ComponentModel.CancelEventHandler(this.tbxweight_Validating);
            this.tbxweight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxweight_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(112, 375);
            this.label17.Name = "label17";
            this.label17.Text = "Ded.";
            // 
            // tbxDeductions
            // 
            this.tbxDeductions.Location = new System.Drawing.Point(142, 372);
            this.tbxDeductions.Name = "tbxDeductions";
            this.tbxDeductions.ReadOnly = true;
            this.tbxDeductions.Size = new System.Drawing.Size(55, 20);
            this.tbxDeductions.TabIndex = 13;
            this.tbxDeductions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxDeductions_KeyPress);
            this.tbxDeductions.Validating += new System.ComponentModel.CancelEventHandler(this.tbxDeductions_Validating);
            this.tbxDeductions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxDeductions_KeyDown);
            this.tbxDeductions.Enter += new System.EventHandler(this.tbxDeductions_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(202, 375);
            this.label18.Name = "label18";
            this.label18.Text = "Net";
            // 
            // tbxNetWeight
            // 
            this.tbxNetWeight.Location = new System.Drawing.Point(228, 372);
            this.tbxNetWeight.Name = "tbxNetWeight";
            this.tbxNetWeight.ReadOnly = true;
            this.tbxNetWeight.Size = new System.Drawing.Size(65, 20);
            this.tbxNetWeight.TabIndex = 14;
            this.tbxNetWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNetWeight_KeyPress);
            this.tbxNetWeight.Enter += new System.EventHandler(this.tbxNetWeight_Enter);
            this.tbxNetWeight.Validating += new System.ComponentModel.CancelEventHandler(this.tbxNetWeight_Validating);
            this.tbxNetWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxNetWeight_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(298, 375);
            this.label19.Name = "label19";
            this.label19.Text = "Pure";
            // 
            // tbxPureWeight
            // 
            this.tbxPureWeight.Location = new System.Drawing.Point(330, 372);
            this.tbxPureWeight.Name = "tbxPureWeight";
            this.tbxPureWeight.ReadOnly = true;
            this.tbxPureWeight.Size = new System.Drawing.Size(65, 20);
            this.tbxPureWeight.TabIndex = 15;
            this.tbxPureWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPureWeight_KeyPress);
            this.tbxPureWeight.Validating += new System.ComponentModel.CancelEventHandler(this.tbxPureWeight_Validating);
            this.tbxPureWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPureWeight_KeyDown);
            this.tbxPureWeight.Enter += new System.EventHandler(this.tbxPureWeight_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(400, 375);
            this.label20.Name = "label20";
            this.label20.Text = "Value";
            // 
            // tbxValue
            // 
            this.tbxValue.Location = new System.Drawing.Point(436, 372);
            this.tbxValue.Name = "tbxValue";
            this.tbxValue.ReadOnly = true;
            this.tbxValue.Size = new System.Drawing.Size(70, 20);
            this.tbxValue.TabIndex = 16;
            this.tbxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue_KeyPress);
            this.tbxValue.Enter += new System.EventHandler(this.tbxValue_Enter);
            this.tbxValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxValue_KeyDown);
            this.tbxValue.TextChanged += new System.EventHandler(this.tbxValue_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(511, 375);
            this.label21.Name = "label21";
            this.label21.Text = "Amount";
            // 
            // tbxAmount
            // 
            this.tbxAmount.Location = new System.Drawing.Point(560, 372);
            this.tbxAmount.Name = "tbxAmount";
            this.tbxAmount.ReadOnly = true;
            // "0", not empty: a scheme chosen with no amount (getInterest) sends the focus to the
            // amount and on to the value, whose Enter fails on the empty net weight.
            this.tbxAmount.Text = "0";
            this.tbxAmount.Size = new System.Drawing.Size(80, 20);
            this.tbxAmount.TabIndex = 17;
            this.tbxAmount.Enter += new System.EventHandler(this.tbxAmount_Enter);
            this.tbxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAmount_KeyPress);
            this.tbxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAmount_KeyDown);
            this.tbxAmount.Validating += new System.ComponentModel.CancelEventHandler(this.tbxAmount_Validating_1);
            this.tbxAmount.TextChanged += new System.EventHandler(this.tbxAmount_TextChanged);
            this.tbxAmount.Leave += new System.EventHandler(this.textBoxAmount_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 401);
            this.label22.Name = "label22";
            this.label22.Text = "Scheme";
            // 
            // cbInterestScheme
            // 
            this.cbInterestScheme.Location = new System.Drawing.Point(50, 398);
            this.cbInterestScheme.Name = "cbInterestScheme";
            this.cbInterestScheme.Size = new System.Drawing.Size(95, 21);
            this.cbInterestScheme.TabIndex = 18;
            this.cbInterestScheme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInterestScheme_KeyDown);
            this.cbInterestScheme.SelectedIndexChanged += new System.EventHandler(this.cbInterestScheme_SelectedIndexChanged);
            this.cbInterestScheme.Validating += new System.ComponentModel.CancelEventHandler(this.cbInterestScheme_Validating);
            this.cbInterestScheme.Enter += new System.EventHandler(this.cbInterestScheme_Enter);
            this.cbInterestScheme.Validated += new System.EventHandler(this.cbInterestScheme_Validated);
            // 
            // btnViewInterestScheme
            // 
            this.btnViewInterestScheme.BackColor = System.Drawing.Color.AliceBlue;
            this.btnViewInterestScheme.FadeOnFocus = true;
            this.btnViewInterestScheme.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnViewInterestScheme.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnViewInterestScheme.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnViewInterestScheme.Location = new System.Drawing.Point(148, 397);
            this.btnViewInterestScheme.Name = "btnViewInterestScheme";
            this.btnViewInterestScheme.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnViewInterestScheme.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnViewInterestScheme.Size = new System.Drawing.Size(34, 22);
            this.btnViewInterestScheme.TabIndex = 41;
            this.btnViewInterestScheme.Text = "View";
            this.btnViewInterestScheme.Click += new System.EventHandler(this.btnViewInterestScheme_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(186, 401);
            this.label23.Name = "label23";
            this.label23.Text = "Rate";
            // 
            // tbxInteresRate
            // 
            this.tbxInteresRate.Location = new System.Drawing.Point(216, 398);
            this.tbxInteresRate.Name = "tbxInteresRate";
            this.tbxInteresRate.ReadOnly = true;
            this.tbxInteresRate.Size = new System.Drawing.Size(45, 20);
            this.tbxInteresRate.TabIndex = 19;
            this.tbxInteresRate.Enter += new System.EventHandler(this.tbxInteresRate_Enter);
            this.tbxInteresRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxInteresRate_KeyPress);
            this.tbxInteresRate.Validating += new System.ComponentModel.CancelEventHandler(this.tbxInteresRate_Validating);
            this.tbxInteresRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxInteresRate_KeyDown);
            this.tbxInteresRate.TextChanged += new System.EventHandler(this.tbxInteresRate_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(266, 401);
            this.label24.Name = "label24";
            this.label24.Text = "Chit";
            // 
            // tbxChit
            // 
            this.tbxChit.Location = new System.Drawing.Point(293, 398);
            this.tbxChit.Name = "tbxChit";
            this.tbxChit.Size = new System.Drawing.Size(45, 20);
            this.tbxChit.TabIndex = 20;
            this.tbxChit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxChit_KeyPress);
            this.tbxChit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxChit_KeyDown);
            this.tbxChit.TextChanged += new System.EventHandler(this.tbxChit_TextChanged);
            this.tbxChit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxChit_Validating);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(344, 401);
            this.label25.Name = "label25";
            this.label25.Text = "Interest";
            // 
            // tbxTotalInterest
            // 
            this.tbxTotalInterest.Location = new System.Drawing.Point(390, 398);
            this.tbxTotalInterest.Name = "tbxTotalInterest";
            this.tbxTotalInterest.Size = new System.Drawing.Size(70, 20);
            this.tbxTotalInterest.TabIndex = 21;
            this.tbxTotalInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxTotalInterest_KeyDown);
            this.tbxTotalInterest.TextChanged += new System.EventHandler(this.tbxTotalInterest_TextChanged);
            this.tbxTotalInterest.Leave += new System.EventHandler(this.tbxTotalInterest_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(466, 401);
            this.label26.Name = "label26";
            this.label26.Text = "Pay";
            // 
            // tbxPay
            // 
            this.tbxPay.Location = new System.Drawing.Point(495, 398);
            this.tbxPay.Name = "tbxPay";
            this.tbxPay.Size = new System.Drawing.Size(90, 20);
            this.tbxPay.TabIndex = 22;
            this.tbxPay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPay_KeyPress);
            this.tbxPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPay_KeyDown);
            // 
            // chbPrintOfficeCopy
            // 
            this.chbPrintOfficeCopy.AutoSize = true;
            this.chbPrintOfficeCopy.Location = new System.Drawing.Point(3, 430);
            this.chbPrintOfficeCopy.Name = "chbPrintOfficeCopy";
            this.chbPrintOfficeCopy.TabIndex = 23;
            this.chbPrintOfficeCopy.Text = "Print office copy";
            this.chbPrintOfficeCopy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbPrintOfficeCopy_KeyDown);
            this.chbPrintOfficeCopy.Enter += new System.EventHandler(this.chbPrintOfficeCopy_Enter);
            this.chbPrintOfficeCopy.Leave += new System.EventHandler(this.chbPrintOfficeCopy_Leave);
            // 
            // chbPrintCustomerCopy
            // 
            this.chbPrintCustomerCopy.AutoSize = true;
            this.chbPrintCustomerCopy.Location = new System.Drawing.Point(125, 430);
            this.chbPrintCustomerCopy.Name = "chbPrintCustomerCopy";
            this.chbPrintCustomerCopy.TabIndex = 24;
            this.chbPrintCustomerCopy.Text = "Print customer copy";
            this.chbPrintCustomerCopy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbPrintCustomerCopy_KeyDown);
            this.chbPrintCustomerCopy.Enter += new System.EventHandler(this.chbPrintCustomerCopy_Enter);
            this.chbPrintCustomerCopy.Leave += new System.EventHandler(this.chbPrintCustomerCopy_Leave);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSave.FadeOnFocus = true;
            this.btnSave.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnSave.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnSave.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnSave.Location = new System.Drawing.Point(260, 424);
            this.btnSave.Name = "btnSave";
            this.btnSave.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSave.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSave_KeyDown);
            // 
            // btnSelectPhoto
            // 
            this.btnSelectPhoto.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSelectPhoto.FadeOnFocus = true;
            this.btnSelectPhoto.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnSelectPhoto.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnSelectPhoto.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnSelectPhoto.Location = new System.Drawing.Point(360, 424);
            this.btnSelectPhoto.Name = "btnSelectPhoto";
            this.btnSelectPhoto.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSelectPhoto.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnSelectPhoto.Size = new System.Drawing.Size(100, 28);
            this.btnSelectPhoto.TabIndex = 26;
            this.btnSelectPhoto.Text = "Jewel photo...";
            this.btnSelectPhoto.Click += new System.EventHandler(this.btnSelectPhoto_Click);
            // 
            // pbJewelPhoto
            // 
            this.pbJewelPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbJewelPhoto.Location = new System.Drawing.Point(560, 424);
            this.pbJewelPhoto.Name = "pbJewelPhoto";
            this.pbJewelPhoto.Size = new System.Drawing.Size(80, 52);
            this.pbJewelPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbJewelPhoto.TabIndex = 27;
            this.pbJewelPhoto.TabStop = false;
            // 
            // btnJewelPhoto
            // 
            this.btnJewelPhoto.BackColor = System.Drawing.Color.AliceBlue;
            this.btnJewelPhoto.FadeOnFocus = true;
            this.btnJewelPhoto.ForeColorOnFocus = System.Drawing.Color.Red;
            this.btnJewelPhoto.ForeColorOnLeave = System.Drawing.SystemColors.ControlText;
            this.btnJewelPhoto.GlowColor = System.Drawing.Color.AliceBlue;
            this.btnJewelPhoto.Location = new System.Drawing.Point(468, 424);
            this.btnJewelPhoto.Name = "btnJewelPhoto";
            this.btnJewelPhoto.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            this.btnJewelPhoto.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnJewelPhoto.Size = new System.Drawing.Size(86, 28);
            this.btnJewelPhoto.TabIndex = 42;
            this.btnJewelPhoto.Text = "View photo...";
            this.btnJewelPhoto.Click += new System.EventHandler(this.btnJewelPhoto_Click);
            // 
            // pbDeletePhoto
            // 
            this.pbDeletePhoto.BackColor = System.Drawing.Color.Firebrick;
            this.pbDeletePhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDeletePhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeletePhoto.Location = new System.Drawing.Point(538, 458);
            this.pbDeletePhoto.Name = "pbDeletePhoto";
            this.pbDeletePhoto.Size = new System.Drawing.Size(18, 18);
            this.pbDeletePhoto.TabIndex = 43;
            this.pbDeletePhoto.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeletePhoto, "Delete photo");
            this.pbDeletePhoto.Click += new System.EventHandler(this.pbDeletePhoto_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(648, 6);
            this.label27.Name = "label27";
            this.label27.Text = "View";
            // 
            // cbView
            // 
            this.cbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbView.Items.AddRange(new object[] {
            "PENDING",
            "RELEASED",
            "AUCTIONED"});
            this.cbView.Location = new System.Drawing.Point(685, 3);
            this.cbView.Name = "cbView";
            this.cbView.Size = new System.Drawing.Size(100, 21);
            this.cbView.TabIndex = 28;
            this.cbView.SelectedIndexChanged += new System.EventHandler(this.cbView_SelectedIndexChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(792, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 21);
            this.progressBar1.TabIndex = 29;
            this.progressBar1.Visible = false;
            // 
            // lblProgressBar
            // 
            this.lblProgressBar.AutoSize = true;
            this.lblProgressBar.Location = new System.Drawing.Point(948, 6);
            this.lblProgressBar.Name = "lblProgressBar";
            this.lblProgressBar.Visible = false;
            // 
            // llblClose
            // 
            this.llblClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblClose.AutoSize = true;
            this.llblClose.Location = new System.Drawing.Point(1060, 6);
            this.llblClose.Name = "llblClose";
            this.llblClose.TabIndex = 44;
            this.llblClose.TabStop = true;
            this.llblClose.Text = "Close";
            this.llblClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblClose_LinkClicked);
            // 
            // dgvCustomerPledgeDetails
            // 
            this.dgvCustomerPledgeDetails.AllowUserToAddRows = false;
            this.dgvCustomerPledgeDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCustomerPledgeDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect});
            this.dgvCustomerPledgeDetails.ContextMenuStrip = this.contextMenuStrip2;
            this.dgvCustomerPledgeDetails.Location = new System.Drawing.Point(648, 30);
            this.dgvCustomerPledgeDetails.Name = "dgvCustomerPledgeDetails";
            this.dgvCustomerPledgeDetails.Size = new System.Drawing.Size(449, 390);
            this.dgvCustomerPledgeDetails.TabIndex = 30;
            this.dgvCustomerPledgeDetails.Enter += new System.EventHandler(this.dgvCustomerPledgeDetails_Enter);
            this.dgvCustomerPledgeDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomerPledgeDetails_CellClick);
            this.dgvCustomerPledgeDetails.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCustomerPledgeDetails_CellMouseDown);
            this.dgvCustomerPledgeDetails.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCustomerPledgeDetails_CellMouseUp);
            this.dgvCustomerPledgeDetails.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomerPledgeDetails_CellMouseEnter);
            this.dgvCustomerPledgeDetails.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvCustomerPledgeDetails_CurrentCellDirtyStateChanged);
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "Select";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 45;
            // 
            // dgvRedeemedPledges
            // 
            this.dgvRedeemedPledges.AllowUserToAddRows = false;
            this.dgvRedeemedPledges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRedeemedPledges.Location = new System.Drawing.Point(648, 30);
            this.dgvRedeemedPledges.Name = "dgvRedeemedPledges";
            this.dgvRedeemedPledges.ReadOnly = true;
            this.dgvRedeemedPledges.Size = new System.Drawing.Size(449, 390);
            this.dgvRedeemedPledges.TabIndex = 31;
            this.dgvRedeemedPledges.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRedeemedPledges_CellClick);
            this.dgvRedeemedPledges.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRedeemedPledges_DataBindingComplete);
            this.dgvRedeemedPledges.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRedeemedPledges_CellMouseEnter);
            // 
            // dgvAuctionedPledges
            // 
            this.dgvAuctionedPledges.AllowUserToAddRows = false;
            this.dgvAuctionedPledges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAuctionedPledges.Location = new System.Drawing.Point(648, 30);
            this.dgvAuctionedPledges.Name = "dgvAuctionedPledges";
            this.dgvAuctionedPledges.ReadOnly = true;
            this.dgvAuctionedPledges.Size = new System.Drawing.Size(449, 390);
            this.dgvAuctionedPledges.TabIndex = 32;
            this.dgvAuctionedPledges.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAuctionedPledges_CellClick);
            this.dgvAuctionedPledges.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAuctionedPledges_CellMouseEnter);
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAmount.Location = new System.Drawing.Point(648, 429);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.ReadOnly = true;
            this.lblAmount.Size = new System.Drawing.Size(50, 13);
            this.lblAmount.TabIndex = 33;
            this.lblAmount.TabStop = false;
            this.lblAmount.Text = "Amount";
            // 
            // tbxTotalAmount
            // 
            this.tbxTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxTotalAmount.Location = new System.Drawing.Point(700, 426);
            this.tbxTotalAmount.Name = "tbxTotalAmount";
            this.tbxTotalAmount.ReadOnly = true;
            this.tbxTotalAmount.Size = new System.Drawing.Size(80, 20);
            this.tbxTotalAmount.TabIndex = 34;
            // 
            // lblInterest
            // 
            this.lblInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInterest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblInterest.Location = new System.Drawing.Point(785, 429);
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.ReadOnly = true;
            this.lblInterest.Size = new System.Drawing.Size(50, 13);
            this.lblInterest.TabIndex = 35;
            this.lblInterest.TabStop = false;
            this.lblInterest.Text = "Interest";
            // 
            // tbxtotalPendingInterest
            // 
            this.tbxtotalPendingInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxtotalPendingInterest.Location = new System.Drawing.Point(837, 426);
            this.tbxtotalPendingInterest.Name = "tbxtotalPendingInterest";
            this.tbxtotalPendingInterest.ReadOnly = true;
            this.tbxtotalPendingInterest.Size = new System.Drawing.Size(80, 20);
            this.tbxtotalPendingInterest.TabIndex = 36;
            // 
            // lblAmountPlusInterest
            // 
            this.lblAmountPlusInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmountPlusInterest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAmountPlusInterest.Location = new System.Drawing.Point(922, 429);
            this.lblAmountPlusInterest.Name = "lblAmountPlusInterest";
            this.lblAmountPlusInterest.ReadOnly = true;
            this.lblAmountPlusInterest.Size = new System.Drawing.Size(90, 13);
            this.lblAmountPlusInterest.TabIndex = 37;
            this.lblAmountPlusInterest.TabStop = false;
            this.lblAmountPlusInterest.Text = "Amount + Interest";
            // 
            // tbxTotalAmountPlusInterest
            // 
            this.tbxTotalAmountPlusInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxTotalAmountPlusInterest.Location = new System.Drawing.Point(1014, 426);
            this.tbxTotalAmountPlusInterest.Name = "tbxTotalAmountPlusInterest";
            this.tbxTotalAmountPlusInterest.ReadOnly = true;
            this.tbxTotalAmountPlusInterest.Size = new System.Drawing.Size(83, 20);
            this.tbxTotalAmountPlusInterest.TabIndex = 38;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(648, 455);
            this.label28.Name = "label28";
            this.label28.Text = "Weight";
            // 
            // tbxTotalWeight
            // 
            this.tbxTotalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxTotalWeight.Location = new System.Drawing.Point(700, 452);
            this.tbxTotalWeight.Name = "tbxTotalWeight";
            this.tbxTotalWeight.ReadOnly = true;
            this.tbxTotalWeight.Size = new System.Drawing.Size(217, 20);
            this.tbxTotalWeight.TabIndex = 39;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(922, 455);
            this.label29.Name = "label29";
            this.label29.Text = "Bills";
            // 
            // tbxNoOfBills
            // 
            this.tbxNoOfBills.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxNoOfBills.Location = new System.Drawing.Point(1014, 452);
            this.tbxNoOfBills.Name = "tbxNoOfBills";
            this.tbxNoOfBills.ReadOnly = true;
            this.tbxNoOfBills.Size = new System.Drawing.Size(83, 20);
            this.tbxNoOfBills.TabIndex = 40;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(210, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.deleteToolStripMenuItem.Text = "Delete Row";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printNoticeToolStripMenuItem,
            this.printCustomerDetailsToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.unSelectAllToolStripMenuItem,
            this.releaseToolStripMenuItem,
            this.receivePartPaymentToolStripMenuItem,
            this.changeInterestSchemeToolStripMenuItem,
            this.calculateInterestToolStripMenuItem,
            this.calculateCompoundInterestToolStripMenuItem,
            this.calculateSimpleInterestToolStripMenuItem,
            this.updateInterestSchemeToolStripMenuItem,
            this.pawnTicketWithShopToolStripMenuItem,
            this.pawnTicketWithCustomerToolStripMenuItem,
            this.setIntimationLetterAsGivenInPersonToolStripMenuItem,
            this.exportToExcelToolStripMenuItem,
            this.viewFullScreenToolStripMenuItem,
            this.ChangeColumnWidthToolStripMenuItem,
            this.changeColumnOrderToolStripMenuItem,
            this.changeColumnOrderToolStripMenuItem1,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(290, 444);
            // 
            // printNoticeToolStripMenuItem
            // 
            this.printNoticeToolStripMenuItem.Name = "printNoticeToolStripMenuItem";
            this.printNoticeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printNoticeToolStripMenuItem.Text = "Print Notice";
            // 
            // printCustomerDetailsToolStripMenuItem
            // 
            this.printCustomerDetailsToolStripMenuItem.Name = "printCustomerDetailsToolStripMenuItem";
            this.printCustomerDetailsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printCustomerDetailsToolStripMenuItem.Text = "Print Customer Details";
            // 
            // changeInterestSchemeToolStripMenuItem
            // 
            this.changeInterestSchemeToolStripMenuItem.Name = "changeInterestSchemeToolStripMenuItem";
            this.changeInterestSchemeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.changeInterestSchemeToolStripMenuItem.Text = "Change Interest Scheme";
            // 
            // calculateInterestToolStripMenuItem
            // 
            this.calculateInterestToolStripMenuItem.Name = "calculateInterestToolStripMenuItem";
            this.calculateInterestToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.calculateInterestToolStripMenuItem.Text = "Calculate Interest";
            this.calculateInterestToolStripMenuItem.Click += new System.EventHandler(this.calculateInterestToolStripMenuItem_Click);
            // 
            // updateInterestSchemeToolStripMenuItem
            // 
            this.updateInterestSchemeToolStripMenuItem.Name = "updateInterestSchemeToolStripMenuItem";
            this.updateInterestSchemeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.updateInterestSchemeToolStripMenuItem.Text = "Update Interest Scheme";
            this.updateInterestSchemeToolStripMenuItem.Click += new System.EventHandler(this.updateInterestSchemeToolStripMenuItem_Click);
            // 
            // pawnTicketWithShopToolStripMenuItem
            // 
            this.pawnTicketWithShopToolStripMenuItem.Name = "pawnTicketWithShopToolStripMenuItem";
            this.pawnTicketWithShopToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.pawnTicketWithShopToolStripMenuItem.Text = "Pawn Ticket With Shop";
            this.pawnTicketWithShopToolStripMenuItem.Click += new System.EventHandler(this.pawnTicketWithShopToolStripMenuItem_Click);
            // 
            // pawnTicketWithCustomerToolStripMenuItem
            // 
            this.pawnTicketWithCustomerToolStripMenuItem.Name = "pawnTicketWithCustomerToolStripMenuItem";
            this.pawnTicketWithCustomerToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.pawnTicketWithCustomerToolStripMenuItem.Text = "Pawn Ticket With Customer";
            this.pawnTicketWithCustomerToolStripMenuItem.Click += new System.EventHandler(this.pawnTicketWithCustomerToolStripMenuItem_Click);
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExcelOption1ToolStripMenuItem,
            this.exportToExcelOption2ToolStripMenuItem1,
            this.exportToExcelOption3ToolStripMenuItem1});
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.exportToExcelToolStripMenuItem.Text = "Export To Excel";
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
            // 
            // ChangeColumnWidthToolStripMenuItem
            // 
            this.ChangeColumnWidthToolStripMenuItem.Name = "ChangeColumnWidthToolStripMenuItem";
            this.ChangeColumnWidthToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.ChangeColumnWidthToolStripMenuItem.Text = "Change Column Width";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.closeToolStripMenuItem.Text = "Delete Pledge";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // exportToExcelOption1ToolStripMenuItem
            // 
            this.exportToExcelOption1ToolStripMenuItem.Name = "exportToExcelOption1ToolStripMenuItem";
            this.exportToExcelOption1ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.exportToExcelOption1ToolStripMenuItem.Text = "Option 1";
            this.exportToExcelOption1ToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelOption1ToolStripMenuItem_Click);
            // 
            // exportToExcelOption2ToolStripMenuItem1
            // 
            this.exportToExcelOption2ToolStripMenuItem1.Name = "exportToExcelOption2ToolStripMenuItem1";
            this.exportToExcelOption2ToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.exportToExcelOption2ToolStripMenuItem1.Text = "Option 2";
            this.exportToExcelOption2ToolStripMenuItem1.Click += new System.EventHandler(this.exportToExcelOption2ToolStripMenuItem1_Click);
            // 
            // exportToExcelOption3ToolStripMenuItem1
            // 
            this.exportToExcelOption3ToolStripMenuItem1.Name = "exportToExcelOption3ToolStripMenuItem1";
            this.exportToExcelOption3ToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.exportToExcelOption3ToolStripMenuItem1.Text = "Option 3";
            this.exportToExcelOption3ToolStripMenuItem1.Click += new System.EventHandler(this.exportToExcelOption3ToolStripMenuItem1_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // unSelectAllToolStripMenuItem
            // 
            this.unSelectAllToolStripMenuItem.Name = "unSelectAllToolStripMenuItem";
            this.unSelectAllToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.unSelectAllToolStripMenuItem.Text = "Unselect All";
            this.unSelectAllToolStripMenuItem.Click += new System.EventHandler(this.unSelectAllToolStripMenuItem_Click);
            // 
            // releaseToolStripMenuItem
            // 
            this.releaseToolStripMenuItem.Name = "releaseToolStripMenuItem";
            this.releaseToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.releaseToolStripMenuItem.Text = "Release";
            this.releaseToolStripMenuItem.Click += new System.EventHandler(this.releaseToolStripMenuItem_Click);
            // 
            // receivePartPaymentToolStripMenuItem
            // 
            this.receivePartPaymentToolStripMenuItem.Name = "receivePartPaymentToolStripMenuItem";
            this.receivePartPaymentToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.receivePartPaymentToolStripMenuItem.Text = "Receive Part Payment";
            this.receivePartPaymentToolStripMenuItem.Click += new System.EventHandler(this.receivePartPaymentToolStripMenuItem_Click);
            // 
            // calculateCompoundInterestToolStripMenuItem
            // 
            this.calculateCompoundInterestToolStripMenuItem.Name = "calculateCompoundInterestToolStripMenuItem";
            this.calculateCompoundInterestToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.calculateCompoundInterestToolStripMenuItem.Text = "Calculate Compound Interest";
            this.calculateCompoundInterestToolStripMenuItem.Click += new System.EventHandler(this.calculateCompoundInterestToolStripMenuItem_Click);
            // 
            // calculateSimpleInterestToolStripMenuItem
            // 
            this.calculateSimpleInterestToolStripMenuItem.Name = "calculateSimpleInterestToolStripMenuItem";
            this.calculateSimpleInterestToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.calculateSimpleInterestToolStripMenuItem.Text = "Calculate Simple Interest";
            this.calculateSimpleInterestToolStripMenuItem.Click += new System.EventHandler(this.calculateSimpleInterestToolStripMenuItem_Click);
            // 
            // setIntimationLetterAsGivenInPersonToolStripMenuItem
            // 
            this.setIntimationLetterAsGivenInPersonToolStripMenuItem.Name = "setIntimationLetterAsGivenInPersonToolStripMenuItem";
            this.setIntimationLetterAsGivenInPersonToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.setIntimationLetterAsGivenInPersonToolStripMenuItem.Text = "Set Intimation Letter As Given In Person";
            this.setIntimationLetterAsGivenInPersonToolStripMenuItem.Click += new System.EventHandler(this.setIntimationLetterAsGivenInPersonToolStripMenuItem_Click);
            // 
            // viewFullScreenToolStripMenuItem
            // 
            this.viewFullScreenToolStripMenuItem.Name = "viewFullScreenToolStripMenuItem";
            this.viewFullScreenToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.viewFullScreenToolStripMenuItem.Text = "View Full Screen";
            this.viewFullScreenToolStripMenuItem.Click += new System.EventHandler(this.viewFullScreenToolStripMenuItem_Click);
            // 
            // changeColumnOrderToolStripMenuItem
            // 
            this.changeColumnOrderToolStripMenuItem.Name = "changeColumnOrderToolStripMenuItem";
            this.changeColumnOrderToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            this.changeColumnOrderToolStripMenuItem.Text = "Change Column Order";
            this.changeColumnOrderToolStripMenuItem.Click += new System.EventHandler(this.changeColumnOrderToolStripMenuItem_Click);
            // 
            // changeColumnOrderToolStripMenuItem1
            // 
            this.changeColumnOrderToolStripMenuItem1.Name = "changeColumnOrderToolStripMenuItem1";
            this.changeColumnOrderToolStripMenuItem1.Size = new System.Drawing.Size(289, 22);
            this.changeColumnOrderToolStripMenuItem1.Text = "Change Column Order (All)";
            this.changeColumnOrderToolStripMenuItem1.Click += new System.EventHandler(this.changeColumnOrderToolStripMenuItem1_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // FormPledgePledge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 480);
            this.Controls.Add(this.pnlShopCodes);
            this.Controls.Add(this.pnlCustomerDetails);
            this.Controls.Add(this.dgvCustomerDetails);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbxOldBillNumber);
            this.Controls.Add(this.btnOldNumberSearch);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbxReminder);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbxReleaseDate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbxPurpose);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbxIncome);
            this.Controls.Add(this.dgvPendingPledges);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbxweight);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tbxDeductions);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tbxNetWeight);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tbxPureWeight);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbxValue);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tbxAmount);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cbInterestScheme);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.tbxInteresRate);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.tbxChit);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.tbxTotalInterest);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.tbxPay);
            this.Controls.Add(this.chbPrintOfficeCopy);
            this.Controls.Add(this.chbPrintCustomerCopy);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSelectPhoto);
            this.Controls.Add(this.pbJewelPhoto);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cbView);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblProgressBar);
            this.Controls.Add(this.dgvCustomerPledgeDetails);
            this.Controls.Add(this.dgvRedeemedPledges);
            this.Controls.Add(this.dgvAuctionedPledges);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.tbxTotalAmount);
            this.Controls.Add(this.lblInterest);
            this.Controls.Add(this.tbxtotalPendingInterest);
            this.Controls.Add(this.lblAmountPlusInterest);
            this.Controls.Add(this.tbxTotalAmountPlusInterest);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.tbxTotalWeight);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tbxNoOfBills);
            this.Controls.Add(this.btnViewInterestScheme);
            this.Controls.Add(this.btnJewelPhoto);
            this.Controls.Add(this.pbDeletePhoto);
            this.Controls.Add(this.llblClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormPledgePledge";
            this.Text = "FormPledgePledge";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPledgePledge_FormClosing);
            this.Load += new System.EventHandler(this.Pledge_Load);
            this.Shown += new System.EventHandler(this.FormPledgePledge_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPledgePledge_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingPledges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerPledgeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRedeemedPledges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuctionedPledges)).EndInit();
            this.pnlShopCodes.ResumeLayout(false);
            this.pnlShopCodes.PerformLayout();
            this.pnlCustomerDetails.ResumeLayout(false);
            this.pnlCustomerDetails.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlShopCodes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlCustomerDetails;
        private System.Windows.Forms.Label label4;
        private Glass.GlassButton btnAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxUdhrath;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Glass.GlassButton btnOldNumberSearch;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridView dgvPendingPledges;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.UserControl panel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbxChit;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbxPay;
        private System.Windows.Forms.CheckBox chbPrintOfficeCopy;
        private System.Windows.Forms.CheckBox chbPrintCustomerCopy;
        private Glass.GlassButton btnSave;
        private Glass.GlassButton btnSelectPhoto;
        private System.Windows.Forms.PictureBox pbJewelPhoto;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbView;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblProgressBar;
        private System.Windows.Forms.DataGridView dgvRedeemedPledges;
        private System.Windows.Forms.DataGridView dgvAuctionedPledges;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem calculateInterestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateInterestSchemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pawnTicketWithShopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pawnTicketWithCustomerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeColumnWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelOption1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelOption2ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelOption3ToolStripMenuItem1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private Glass.GlassButton btnEdit;
        private Glass.GlassButton btnViewInterestScheme;
        private Glass.GlassButton btnJewelPhoto;
        private System.Windows.Forms.PictureBox pbDeletePhoto;
        private System.Windows.Forms.LinkLabel llblClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unSelectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem releaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receivePartPaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateCompoundInterestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateSimpleInterestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setIntimationLetterAsGivenInPersonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewFullScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeColumnOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeColumnOrderToolStripMenuItem1;
    }
}
