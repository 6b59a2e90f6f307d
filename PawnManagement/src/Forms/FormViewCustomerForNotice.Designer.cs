using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CSharpCustomPanelControl;
using KIS.Controls.Windows;

namespace PawnManagement.Forms
{

    partial class FormViewCustomerForNotice
    {

        private bool boolFormClosing = false;
        private bool calculateCompoundInterest = false;

        private string CustomerCode = string.Empty;
        private string customerCodeFather = string.Empty;
        private string customerCodeMother = string.Empty;
        private string customerCodeSpouse = string.Empty;
        private string InterestSetting = "";
        private bool noticeClickedOnce = false;

        private string strMessage = " தாங்கள் கீழ்கண்ட தங்கம் வெள்ளி நகைகளை அடமானம் வைத்து ஓர் ஆண்டு காலம் ஆகிவிட்டது . ஆகையால் இந்த நோட்டீசை  பெற்ற 7 நாட்களுக்குள் வட்டியை கட்டி புதிய ரசீதினை பெற்றுகொள்ளவும்  அல்லது மொத்த தொகையை கொடுத்து பொருட்களை மீட்டுக்கொளவும் . அடகு வைத்த ரசீது  கொண்டு வரவும் . பொருட்களை மீட்க  தவறினால் மறு நோட்டீஸ் இன்றி சட்டப்படி ஏலத்தில் விடப்படும்." + Environment.NewLine + "We would like to bring to your notice that time agreed upon for redemption of  the below mentioned articles pledged by you has expired. Kindly pay the interest and principal and release the jewel or pay the interest and renew the jewels, failing which the jewels will be sent for auction without another intimation. ";
        private double totalAmount = 0.0d;
        private double totalAmountRedemption = 0.0d;
        private double totalInterest = 0.0d;
        private double totalInterestRedemption = 0.0d;
        private double totalPartPaymentReceived = 0.0d;
        private double totalReceive = 0.0d;

        private DateTime? dateTimeFromDate;
        private DateTime? dateTimeToDate;
        private DataTable dt = new DataTable();
        private DataTable dtCustomerDetails = new DataTable();
        private DataTable dtPendingPledgeDetails = new DataTable();
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel llblClose;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private CustomPanel customPanel5;
        private TextBox tbxCustomerCode;
        private Label lblNameAndAddress;
        private TextBox tbxName;
        private RichTextBox rtbCustomerAddress;
        private HeaderPanel headerPanelSearch;
        private TextBox tbxCustomerName;
        private DataGridView dgvCustomerDetails;
        private HeaderPanel headerPanel4;
        private PictureBox picProfilePhoto;
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        private DataGridView dgvPendingPledgeDetails;
        private DataGridViewCheckBoxColumn colSelect;
        private CustomPanel customPanel4;
        private CheckBox chbArticles;
        private CheckBox chbWeight;
        private CheckBox chbAmount;
        private CheckBox chbBillDate;
        private CheckBox chbBillNumber;
        private Label label4;
        private CustomPanel customPanel1;
        private Label lblMessage;
        private RichTextBox rtbMessage;
        private CustomPanel customPanel2;
        private TextBox tbxShopName;
        private Label label1;
        private CustomPanel customPanel3;
        private Label label2;
        private CustomPanel customPanel6;
        private TextBox tbxTo;
        private Label label3;
        private CustomPanel customPanel7;
        private TextBox tbxDate;
        private Label label5;
        private Glass.GlassButton btnCopyToClipboard;
        private RichTextBox rtbShopAddress;
        private Glass.GlassButton btnSave;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exportToExcelToolStripMenuItem;
        private ToolStripMenuItem exportToExcelOption1ToolStripMenuItem;
        private ToolStripMenuItem exportToExcelOption2ToolStripMenuItem1;
        private ToolStripMenuItem exportToExcelOption3ToolStripMenuItem1;
        private ToolStripMenuItem ChangeColumnWidthToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem unSelectAllToolStripMenuItem;
        private Glass.GlassButton btnOpenWatsapp;
        private CustomPanel customPanel8;
        private TextBox tbxMobileNumber;
        private Label label6;
        private LinkLabel linkLabel1;
        private CustomPanel customPanel9;
        private ComboBox cbSelectFormat;
        private Label lblSelectFormat;
        private TextBox tbxShopPhoneNumber;
        private TextBox tbxShopEmailId;
        private Glass.GlassButton btnGeneratepdf;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.llblClose = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.customPanel5 = new CustomPanel();
            this.tbxCustomerCode = new TextBox();
            this.lblNameAndAddress = new Label();
            this.tbxName = new TextBox();
            this.rtbCustomerAddress = new RichTextBox();
            this.headerPanelSearch = new HeaderPanel();
            this.tbxCustomerName = new TextBox();
            this.dgvCustomerDetails = new DataGridView();
            this.headerPanel4 = new HeaderPanel();
            this.picProfilePhoto = new PictureBox();
            this.dgvPendingPledgeDetails = new DataGridView();
            this.colSelect = new DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.exportToExcelToolStripMenuItem = new ToolStripMenuItem();
            this.exportToExcelOption1ToolStripMenuItem = new ToolStripMenuItem();
            this.exportToExcelOption2ToolStripMenuItem1 = new ToolStripMenuItem();
            this.exportToExcelOption3ToolStripMenuItem1 = new ToolStripMenuItem();
            this.ChangeColumnWidthToolStripMenuItem = new ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.unSelectAllToolStripMenuItem = new ToolStripMenuItem();
            this.customPanel4 = new CustomPanel();
            this.chbArticles = new CheckBox();
            this.chbWeight = new CheckBox();
            this.chbAmount = new CheckBox();
            this.chbBillDate = new CheckBox();
            this.chbBillNumber = new CheckBox();
            this.label4 = new Label();
            this.customPanel1 = new CustomPanel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblMessage = new Label();
            this.rtbMessage = new RichTextBox();
            this.customPanel2 = new CustomPanel();
            this.tbxShopName = new TextBox();
            this.label1 = new Label();
            this.customPanel3 = new CustomPanel();
            this.rtbShopAddress = new RichTextBox();
            this.label2 = new Label();
            this.customPanel6 = new CustomPanel();
            this.tbxTo = new TextBox();
            this.label3 = new Label();
            this.customPanel7 = new CustomPanel();
            this.tbxDate = new TextBox();
            this.label5 = new Label();
            this.btnCopyToClipboard = new Glass.GlassButton();
            this.btnSave = new Glass.GlassButton();
            this.customPanel8 = new CustomPanel();
            this.tbxMobileNumber = new TextBox();
            this.label6 = new Label();
            this.btnOpenWatsapp = new Glass.GlassButton();
            this.customPanel9 = new CustomPanel();
            this.cbSelectFormat = new ComboBox();
            this.lblSelectFormat = new Label();
            this.tbxShopPhoneNumber = new TextBox();
            this.tbxShopEmailId = new TextBox();
            this.btnGeneratepdf = new Glass.GlassButton();
            this.panel2.SuspendLayout();
            this.customPanel5.SuspendLayout();
            this.headerPanelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvCustomerDetails).BeginInit();
            this.headerPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProfilePhoto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvPendingPledgeDetails).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.customPanel4.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.customPanel7.SuspendLayout();
            this.customPanel8.SuspendLayout();
            this.customPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.MidnightBlue;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.llblClose);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1024, 41);
            this.panel2.TabIndex = 10;
            // 
            // llblClose
            // 
            this.llblClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.llblClose.AutoSize = true;
            this.llblClose.BackColor = Color.Transparent;
            this.llblClose.DisabledLinkColor = Color.GhostWhite;
            this.llblClose.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.llblClose.ForeColor = Color.AliceBlue;
            this.llblClose.LinkColor = Color.AliceBlue;
            this.llblClose.Location = new Point(915, 9);
            this.llblClose.Name = "llblClose";
            this.llblClose.Size = new Size(101, 20);
            this.llblClose.TabIndex = 107;
            this.llblClose.TabStop = true;
            this.llblClose.Text = "Close (Esc)";
            this.llblClose.VisitedLinkColor = Color.FromArgb(192, 255, 255);
            this.llblClose.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblClose_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Dubai", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label12.ForeColor = Color.AliceBlue;
            this.label12.Location = new Point(7, 5);
            this.label12.Name = "label12";
            this.label12.Size = new Size(195, 32);
            this.label12.TabIndex = 10;
            this.label12.Text = "View Customer Details";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.MidnightBlue;
            this.panel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel4.Dock = DockStyle.Left;
            this.panel4.Location = new Point(0, 41);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(5, 594);
            this.panel4.TabIndex = 43;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.MidnightBlue;
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(1019, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(5, 594);
            this.panel3.TabIndex = 42;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.MidnightBlue;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 635);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1024, 5);
            this.panel1.TabIndex = 41;
            // 
            // customPanel5
            // 
            this.customPanel5.BorderColor = Color.Gray;
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.tbxCustomerCode);
            this.customPanel5.Controls.Add(this.lblNameAndAddress);
            this.customPanel5.Controls.Add(this.tbxName);
            this.customPanel5.Controls.Add(this.rtbCustomerAddress);
            this.customPanel5.Curvature = 5;
            this.customPanel5.Location = new Point(166, 93);
            this.customPanel5.Name = "customPanel5";
            this.customPanel5.Size = new Size(403, 106);
            this.customPanel5.TabIndex = 123;
            // 
            // tbxCustomerCode
            // 
            this.tbxCustomerCode.Anchor = AnchorStyles.Top;
            this.tbxCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCustomerCode.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxCustomerCode.Location = new Point(281, 6);
            this.tbxCustomerCode.Name = "tbxCustomerCode";
            this.tbxCustomerCode.Size = new Size(118, 24);
            this.tbxCustomerCode.TabIndex = 6;
            this.tbxCustomerCode.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNameAndAddress
            // 
            this.lblNameAndAddress.AutoSize = true;
            this.lblNameAndAddress.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblNameAndAddress.Location = new Point(5, 6);
            this.lblNameAndAddress.Name = "lblNameAndAddress";
            this.lblNameAndAddress.Size = new Size(142, 19);
            this.lblNameAndAddress.TabIndex = 86;
            this.lblNameAndAddress.Text = "Name And Address";
            // 
            // tbxName
            // 
            this.tbxName.Anchor = AnchorStyles.Top;
            this.tbxName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxName.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxName.Location = new Point(8, 28);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new Size(388, 24);
            this.tbxName.TabIndex = 9;
            // 
            // rtbCustomerAddress
            // 
            this.rtbCustomerAddress.Anchor = AnchorStyles.Top;
            this.rtbCustomerAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCustomerAddress.Location = new Point(7, 56);
            this.rtbCustomerAddress.Name = "rtbCustomerAddress";
            this.rtbCustomerAddress.Size = new Size(389, 41);
            this.rtbCustomerAddress.TabIndex = 2;
            this.rtbCustomerAddress.Text = "";
            // 
            // headerPanelSearch
            // 
            this.headerPanelSearch.BackColor = SystemColors.ControlLightLight;
            this.headerPanelSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.headerPanelSearch.BorderColor = SystemColors.ControlDark;
            this.headerPanelSearch.BorderStyle = KIS.Controls.BorderStyles.Single;
            this.headerPanelSearch.CaptionBeginColor = SystemColors.Control;
            this.headerPanelSearch.CaptionEndColor = SystemColors.ButtonFace;
            this.headerPanelSearch.CaptionGradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerPanelSearch.CaptionHeight = 22;
            this.headerPanelSearch.CaptionPosition = KIS.Controls.CaptionPositions.Top;
            this.headerPanelSearch.CaptionText = "SEARCH";
            this.headerPanelSearch.CaptionVisible = true;
            this.headerPanelSearch.Controls.Add(this.tbxCustomerName);
            this.headerPanelSearch.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.headerPanelSearch.ForeColor = Color.DarkBlue;
            this.headerPanelSearch.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerPanelSearch.GradientEnd = SystemColors.ControlLight;
            this.headerPanelSearch.GradientStart = SystemColors.ControlLightLight;
            this.headerPanelSearch.Location = new Point(167, 43);
            this.headerPanelSearch.Name = "headerPanelSearch";
            this.headerPanelSearch.PanelIcon = null;
            this.headerPanelSearch.PanelIconVisible = false;
            this.headerPanelSearch.Size = new Size(402, 49);
            this.headerPanelSearch.TabIndex = 122;
            this.headerPanelSearch.TextAntialias = true;
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCustomerName.Dock = DockStyle.Fill;
            this.tbxCustomerName.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxCustomerName.ForeColor = Color.MidnightBlue;
            this.tbxCustomerName.Location = new Point(0, 0);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.Size = new Size(400, 24);
            this.tbxCustomerName.TabIndex = 6;
            this.tbxCustomerName.TextChanged += new EventHandler(this.tbxCustomerName_TextChanged);
            this.tbxCustomerName.KeyUp += new KeyEventHandler(this.tbxCustomerName_KeyUp);
            // 
            // dgvCustomerDetails
            // 
            this.dgvCustomerDetails.AllowUserToAddRows = false;
            this.dgvCustomerDetails.AllowUserToDeleteRows = false;
            this.dgvCustomerDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCustomerDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerDetails.Location = new Point(167, 98);
            this.dgvCustomerDetails.Name = "dgvCustomerDetails";
            this.dgvCustomerDetails.ReadOnly = true;
            this.dgvCustomerDetails.Size = new Size(837, 455);
            this.dgvCustomerDetails.TabIndex = 120;
            this.dgvCustomerDetails.Visible = false;
            this.dgvCustomerDetails.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvCustomerDetails_DataBindingComplete);
            this.dgvCustomerDetails.KeyDown += new KeyEventHandler(this.dgvCustomerDetails_KeyDown);
            this.dgvCustomerDetails.KeyUp += new KeyEventHandler(this.dgvCustomerDetails_KeyUp);
            // 
            // headerPanel4
            // 
            this.headerPanel4.BackColor = SystemColors.ControlLightLight;
            this.headerPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.headerPanel4.BorderColor = SystemColors.ControlDark;
            this.headerPanel4.BorderStyle = KIS.Controls.BorderStyles.Single;
            this.headerPanel4.CaptionBeginColor = SystemColors.Control;
            this.headerPanel4.CaptionEndColor = SystemColors.ButtonFace;
            this.headerPanel4.CaptionGradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerPanel4.CaptionHeight = 22;
            this.headerPanel4.CaptionPosition = KIS.Controls.CaptionPositions.Top;
            this.headerPanel4.CaptionText = "PHOTO";
            this.headerPanel4.CaptionVisible = true;
            this.headerPanel4.Controls.Add(this.picProfilePhoto);
            this.headerPanel4.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.headerPanel4.ForeColor = Color.DarkBlue;
            this.headerPanel4.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerPanel4.GradientEnd = SystemColors.ControlLight;
            this.headerPanel4.GradientStart = SystemColors.ControlLightLight;
            this.headerPanel4.Location = new Point(8, 43);
            this.headerPanel4.Name = "headerPanel4";
            this.headerPanel4.PanelIcon = null;
            this.headerPanel4.PanelIconVisible = false;
            this.headerPanel4.Size = new Size(154, 157);
            this.headerPanel4.TabIndex = 121;
            this.headerPanel4.TextAntialias = true;
            // 
            // picProfilePhoto
            // 
            this.picProfilePhoto.Dock = DockStyle.Fill;
            this.picProfilePhoto.Location = new Point(0, 0);
            this.picProfilePhoto.Name = "picProfilePhoto";
            this.picProfilePhoto.Size = new Size(152, 133);
            this.picProfilePhoto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picProfilePhoto.TabIndex = 68;
            this.picProfilePhoto.TabStop = false;
            // 
            // dgvPendingPledgeDetails
            // 
            this.dgvPendingPledgeDetails.AllowUserToAddRows = false;
            this.dgvPendingPledgeDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvPendingPledgeDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingPledgeDetails.Columns.AddRange(new DataGridViewColumn[] { this.colSelect });
            this.dgvPendingPledgeDetails.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvPendingPledgeDetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPendingPledgeDetails.EnableHeadersVisualStyles = false;
            this.dgvPendingPledgeDetails.Location = new Point(8, 404);
            this.dgvPendingPledgeDetails.Name = "dgvPendingPledgeDetails";
            this.dgvPendingPledgeDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPendingPledgeDetails.Size = new Size(1001, 161);
            this.dgvPendingPledgeDetails.TabIndex = 124;
            this.dgvPendingPledgeDetails.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvPendingPledgeDetails_DataBindingComplete);
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "Select";
            this.colSelect.IndeterminateValue = "false";
            this.colSelect.Name = "colSelect";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.exportToExcelToolStripMenuItem,
                this.ChangeColumnWidthToolStripMenuItem,
                this.selectAllToolStripMenuItem,
                this.unSelectAllToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(197, 92);
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.exportToExcelOption1ToolStripMenuItem,
                this.exportToExcelOption2ToolStripMenuItem1,
                this.exportToExcelOption3ToolStripMenuItem1 });
            this.exportToExcelToolStripMenuItem.Enabled = false;
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new Size(196, 22);
            this.exportToExcelToolStripMenuItem.Text = "Export to Excel";
            // 
            // exportToExcelOption1ToolStripMenuItem
            // 
            this.exportToExcelOption1ToolStripMenuItem.Name = "exportToExcelOption1ToolStripMenuItem";
            this.exportToExcelOption1ToolStripMenuItem.Size = new Size(197, 22);
            this.exportToExcelOption1ToolStripMenuItem.Text = "Export to Excel option 1";
            // 
            // exportToExcelOption2ToolStripMenuItem1
            // 
            this.exportToExcelOption2ToolStripMenuItem1.Name = "exportToExcelOption2ToolStripMenuItem1";
            this.exportToExcelOption2ToolStripMenuItem1.Size = new Size(197, 22);
            this.exportToExcelOption2ToolStripMenuItem1.Text = "Export to Excel option 2";
            // 
            // exportToExcelOption3ToolStripMenuItem1
            // 
            this.exportToExcelOption3ToolStripMenuItem1.Name = "exportToExcelOption3ToolStripMenuItem1";
            this.exportToExcelOption3ToolStripMenuItem1.Size = new Size(197, 22);
            this.exportToExcelOption3ToolStripMenuItem1.Text = "Export to Excel option 3";
            // 
            // ChangeColumnWidthToolStripMenuItem
            // 
            this.ChangeColumnWidthToolStripMenuItem.Enabled = false;
            this.ChangeColumnWidthToolStripMenuItem.Name = "ChangeColumnWidthToolStripMenuItem";
            this.ChangeColumnWidthToolStripMenuItem.Size = new Size(196, 22);
            this.ChangeColumnWidthToolStripMenuItem.Text = "Change Column Width";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new Size(196, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // unSelectAllToolStripMenuItem
            // 
            this.unSelectAllToolStripMenuItem.Name = "unSelectAllToolStripMenuItem";
            this.unSelectAllToolStripMenuItem.Size = new Size(196, 22);
            this.unSelectAllToolStripMenuItem.Text = "UnSelect All";
            this.unSelectAllToolStripMenuItem.Click += new EventHandler(this.unSelectAllToolStripMenuItem_Click);
            // 
            // customPanel4
            // 
            this.customPanel4.BorderColor = Color.Gray;
            this.customPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel4.Controls.Add(this.chbArticles);
            this.customPanel4.Controls.Add(this.chbWeight);
            this.customPanel4.Controls.Add(this.chbAmount);
            this.customPanel4.Controls.Add(this.chbBillDate);
            this.customPanel4.Controls.Add(this.chbBillNumber);
            this.customPanel4.Controls.Add(this.label4);
            this.customPanel4.Curvature = 5;
            this.customPanel4.Location = new Point(8, 199);
            this.customPanel4.Name = "customPanel4";
            this.customPanel4.Size = new Size(561, 56);
            this.customPanel4.TabIndex = 125;
            // 
            // chbArticles
            // 
            this.chbArticles.AutoSize = true;
            this.chbArticles.Checked = true;
            this.chbArticles.CheckState = CheckState.Checked;
            this.chbArticles.Location = new Point(451, 32);
            this.chbArticles.Name = "chbArticles";
            this.chbArticles.Size = new Size(60, 17);
            this.chbArticles.TabIndex = 91;
            this.chbArticles.Text = "Articles";
            this.chbArticles.UseVisualStyleBackColor = true;
            this.chbArticles.CheckedChanged += new EventHandler(this.chbArticles_CheckedChanged);
            // 
            // chbWeight
            // 
            this.chbWeight.AutoSize = true;
            this.chbWeight.Checked = true;
            this.chbWeight.CheckState = CheckState.Checked;
            this.chbWeight.Location = new Point(352, 32);
            this.chbWeight.Name = "chbWeight";
            this.chbWeight.Size = new Size(60, 17);
            this.chbWeight.TabIndex = 90;
            this.chbWeight.Text = "Weight";
            this.chbWeight.UseVisualStyleBackColor = true;
            this.chbWeight.CheckedChanged += new EventHandler(this.chbWeight_CheckedChanged);
            // 
            // chbAmount
            // 
            this.chbAmount.AutoSize = true;
            this.chbAmount.Checked = true;
            this.chbAmount.CheckState = CheckState.Checked;
            this.chbAmount.Location = new Point(248, 32);
            this.chbAmount.Name = "chbAmount";
            this.chbAmount.Size = new Size(62, 17);
            this.chbAmount.TabIndex = 89;
            this.chbAmount.Text = "Amount";
            this.chbAmount.UseVisualStyleBackColor = true;
            this.chbAmount.CheckedChanged += new EventHandler(this.chbAmount_CheckedChanged);
            // 
            // chbBillDate
            // 
            this.chbBillDate.AutoSize = true;
            this.chbBillDate.Checked = true;
            this.chbBillDate.CheckState = CheckState.Checked;
            this.chbBillDate.Location = new Point(137, 32);
            this.chbBillDate.Name = "chbBillDate";
            this.chbBillDate.Size = new Size(65, 17);
            this.chbBillDate.TabIndex = 88;
            this.chbBillDate.Text = "Bill Date";
            this.chbBillDate.UseVisualStyleBackColor = true;
            this.chbBillDate.CheckedChanged += new EventHandler(this.chbBillDate_CheckedChanged);
            // 
            // chbBillNumber
            // 
            this.chbBillNumber.AutoSize = true;
            this.chbBillNumber.Checked = true;
            this.chbBillNumber.CheckState = CheckState.Checked;
            this.chbBillNumber.Location = new Point(28, 32);
            this.chbBillNumber.Name = "chbBillNumber";
            this.chbBillNumber.Size = new Size(79, 17);
            this.chbBillNumber.TabIndex = 87;
            this.chbBillNumber.Text = "Bill Number";
            this.chbBillNumber.UseVisualStyleBackColor = true;
            this.chbBillNumber.CheckedChanged += new EventHandler(this.chbBillNumber_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(5, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(139, 19);
            this.label4.TabIndex = 86;
            this.label4.Text = "Select the Columns";
            // 
            // customPanel1
            // 
            this.customPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.customPanel1.BorderColor = Color.Gray;
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.linkLabel1);
            this.customPanel1.Controls.Add(this.lblMessage);
            this.customPanel1.Controls.Add(this.rtbMessage);
            this.customPanel1.Curvature = 5;
            this.customPanel1.Location = new Point(8, 292);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new Size(1004, 106);
            this.customPanel1.TabIndex = 126;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.DisabledLinkColor = Color.GhostWhite;
            this.linkLabel1.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.linkLabel1.ForeColor = Color.Black;
            this.linkLabel1.LinkColor = Color.Black;
            this.linkLabel1.Location = new Point(875, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(123, 19);
            this.linkLabel1.TabIndex = 108;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Change message";
            this.linkLabel1.VisitedLinkColor = Color.FromArgb(192, 255, 255);
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblMessage.ForeColor = Color.Black;
            this.lblMessage.Location = new Point(5, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(68, 19);
            this.lblMessage.TabIndex = 86;
            this.lblMessage.Text = "Message";
            // 
            // rtbMessage
            // 
            this.rtbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMessage.Location = new Point(7, 30);
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.Size = new Size(991, 69);
            this.rtbMessage.TabIndex = 2;
            this.rtbMessage.Text = "";
            // 
            // customPanel2
            // 
            this.customPanel2.BorderColor = Color.Gray;
            this.customPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel2.Controls.Add(this.tbxShopName);
            this.customPanel2.Controls.Add(this.label1);
            this.customPanel2.Curvature = 5;
            this.customPanel2.Location = new Point(575, 43);
            this.customPanel2.Name = "customPanel2";
            this.customPanel2.Size = new Size(437, 39);
            this.customPanel2.TabIndex = 127;
            // 
            // tbxShopName
            // 
            this.tbxShopName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxShopName.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxShopName.ForeColor = Color.Black;
            this.tbxShopName.Location = new Point(99, 7);
            this.tbxShopName.Name = "tbxShopName";
            this.tbxShopName.Size = new Size(330, 19);
            this.tbxShopName.TabIndex = 87;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 19);
            this.label1.TabIndex = 86;
            this.label1.Text = "Shop Name";
            // 
            // customPanel3
            // 
            this.customPanel3.BorderColor = Color.Gray;
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.rtbShopAddress);
            this.customPanel3.Controls.Add(this.label2);
            this.customPanel3.Curvature = 5;
            this.customPanel3.Location = new Point(575, 84);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.Size = new Size(437, 91);
            this.customPanel3.TabIndex = 128;
            // 
            // rtbShopAddress
            // 
            this.rtbShopAddress.Anchor = AnchorStyles.Top;
            this.rtbShopAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbShopAddress.ForeColor = Color.Black;
            this.rtbShopAddress.Location = new Point(9, 35);
            this.rtbShopAddress.Name = "rtbShopAddress";
            this.rtbShopAddress.Size = new Size(420, 50);
            this.rtbShopAddress.TabIndex = 87;
            this.rtbShopAddress.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(5, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 19);
            this.label2.TabIndex = 86;
            this.label2.Text = "Shop Address";
            // 
            // customPanel6
            // 
            this.customPanel6.BorderColor = Color.Gray;
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.tbxTo);
            this.customPanel6.Controls.Add(this.label3);
            this.customPanel6.Curvature = 5;
            this.customPanel6.Location = new Point(575, 174);
            this.customPanel6.Name = "customPanel6";
            this.customPanel6.Size = new Size(437, 39);
            this.customPanel6.TabIndex = 129;
            // 
            // tbxTo
            // 
            this.tbxTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxTo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxTo.ForeColor = Color.Black;
            this.tbxTo.Location = new Point(99, 8);
            this.tbxTo.Name = "tbxTo";
            this.tbxTo.Size = new Size(330, 19);
            this.tbxTo.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(5, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 19);
            this.label3.TabIndex = 86;
            this.label3.Text = "To Name";
            // 
            // customPanel7
            // 
            this.customPanel7.BorderColor = Color.Gray;
            this.customPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel7.Controls.Add(this.tbxDate);
            this.customPanel7.Controls.Add(this.label5);
            this.customPanel7.Curvature = 5;
            this.customPanel7.Location = new Point(575, 213);
            this.customPanel7.Name = "customPanel7";
            this.customPanel7.Size = new Size(437, 39);
            this.customPanel7.TabIndex = 130;
            // 
            // tbxDate
            // 
            this.tbxDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxDate.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxDate.ForeColor = Color.Black;
            this.tbxDate.Location = new Point(99, 8);
            this.tbxDate.Name = "tbxDate";
            this.tbxDate.Size = new Size(330, 24);
            this.tbxDate.TabIndex = 87;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label5.Location = new Point(5, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 19);
            this.label5.TabIndex = 86;
            this.label5.Text = "Date";
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCopyToClipboard.BackColor = Color.White;
            this.btnCopyToClipboard.FadeOnFocus = true;
            this.btnCopyToClipboard.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnCopyToClipboard.ForeColor = Color.RoyalBlue;
            this.btnCopyToClipboard.ForeColorOnFocus = Color.Red;
            this.btnCopyToClipboard.ForeColorOnLeave = Color.RoyalBlue;
            this.btnCopyToClipboard.GlowColor = Color.LightPink;
            this.btnCopyToClipboard.InnerBorderColor = Color.Firebrick;
            this.btnCopyToClipboard.Location = new Point(729, 571);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.OuterBorderColor = Color.MistyRose;
            this.btnCopyToClipboard.ShineColor = Color.MistyRose;
            this.btnCopyToClipboard.Size = new Size(198, 57);
            this.btnCopyToClipboard.TabIndex = 131;
            this.btnCopyToClipboard.Text = "Copy To Clipboard";
            this.btnCopyToClipboard.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCopyToClipboard.Click += new EventHandler(this.btnCopyToClipboard_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.White;
            this.btnSave.FadeOnFocus = true;
            this.btnSave.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSave.ForeColor = Color.RoyalBlue;
            this.btnSave.ForeColorOnFocus = Color.Red;
            this.btnSave.ForeColorOnLeave = Color.RoyalBlue;
            this.btnSave.GlowColor = Color.LightPink;
            this.btnSave.InnerBorderColor = Color.Firebrick;
            this.btnSave.Location = new Point(937, 571);
            this.btnSave.Name = "btnSave";
            this.btnSave.OuterBorderColor = Color.MistyRose;
            this.btnSave.ShineColor = Color.MistyRose;
            this.btnSave.Size = new Size(73, 57);
            this.btnSave.TabIndex = 132;
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // customPanel8
            // 
            this.customPanel8.BorderColor = Color.Gray;
            this.customPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel8.Controls.Add(this.tbxMobileNumber);
            this.customPanel8.Controls.Add(this.label6);
            this.customPanel8.Curvature = 5;
            this.customPanel8.Location = new Point(575, 251);
            this.customPanel8.Name = "customPanel8";
            this.customPanel8.Size = new Size(437, 39);
            this.customPanel8.TabIndex = 134;
            // 
            // tbxMobileNumber
            // 
            this.tbxMobileNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxMobileNumber.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxMobileNumber.ForeColor = Color.Black;
            this.tbxMobileNumber.Location = new Point(155, 8);
            this.tbxMobileNumber.Name = "tbxMobileNumber";
            this.tbxMobileNumber.Size = new Size(274, 24);
            this.tbxMobileNumber.TabIndex = 87;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label6.Location = new Point(7, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(138, 19);
            this.label6.TabIndex = 86;
            this.label6.Text = "To Mobile Number";
            // 
            // btnOpenWatsapp
            // 
            this.btnOpenWatsapp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOpenWatsapp.BackColor = Color.White;
            this.btnOpenWatsapp.FadeOnFocus = true;
            this.btnOpenWatsapp.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnOpenWatsapp.ForeColor = Color.RoyalBlue;
            this.btnOpenWatsapp.ForeColorOnFocus = Color.DarkGreen;
            this.btnOpenWatsapp.ForeColorOnLeave = Color.RoyalBlue;
            this.btnOpenWatsapp.GlowColor = Color.AliceBlue;
            this.btnOpenWatsapp.Image = global::PawnManagement.Properties.Resources.watsapp_edited;
            this.btnOpenWatsapp.InnerBorderColor = Color.MidnightBlue;
            this.btnOpenWatsapp.Location = new Point(549, 571);
            this.btnOpenWatsapp.Name = "btnOpenWatsapp";
            this.btnOpenWatsapp.OuterBorderColor = Color.CornflowerBlue;
            this.btnOpenWatsapp.ShineColor = Color.Honeydew;
            this.btnOpenWatsapp.Size = new Size(169, 55);
            this.btnOpenWatsapp.TabIndex = 133;
            this.btnOpenWatsapp.Text = "Open Watsapp";
            this.btnOpenWatsapp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOpenWatsapp.Click += new EventHandler(this.btnOpenWatsapp_Click);
            // 
            // customPanel9
            // 
            this.customPanel9.BorderColor = Color.Gray;
            this.customPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel9.Controls.Add(this.cbSelectFormat);
            this.customPanel9.Controls.Add(this.lblSelectFormat);
            this.customPanel9.Curvature = 5;
            this.customPanel9.Location = new Point(8, 254);
            this.customPanel9.Name = "customPanel9";
            this.customPanel9.Size = new Size(561, 39);
            this.customPanel9.TabIndex = 135;
            // 
            // cbSelectFormat
            // 
            this.cbSelectFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSelectFormat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbSelectFormat.FormattingEnabled = true;
            this.cbSelectFormat.Items.AddRange(new object[] { "Format1", "Format2" });
            this.cbSelectFormat.Location = new Point(156, 8);
            this.cbSelectFormat.Name = "cbSelectFormat";
            this.cbSelectFormat.Size = new Size(396, 24);
            this.cbSelectFormat.TabIndex = 87;
            // 
            // lblSelectFormat
            // 
            this.lblSelectFormat.AutoSize = true;
            this.lblSelectFormat.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblSelectFormat.Location = new Point(8, 11);
            this.lblSelectFormat.Name = "lblSelectFormat";
            this.lblSelectFormat.Size = new Size(103, 19);
            this.lblSelectFormat.TabIndex = 86;
            this.lblSelectFormat.Text = "Select Format";
            // 
            // tbxShopPhoneNumber
            // 
            this.tbxShopPhoneNumber.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tbxShopPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxShopPhoneNumber.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxShopPhoneNumber.Location = new Point(11, 571);
            this.tbxShopPhoneNumber.Name = "tbxShopPhoneNumber";
            this.tbxShopPhoneNumber.Size = new Size(349, 24);
            this.tbxShopPhoneNumber.TabIndex = 136;
            // 
            // tbxShopEmailId
            // 
            this.tbxShopEmailId.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tbxShopEmailId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxShopEmailId.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbxShopEmailId.Location = new Point(9, 601);
            this.tbxShopEmailId.Name = "tbxShopEmailId";
            this.tbxShopEmailId.Size = new Size(351, 24);
            this.tbxShopEmailId.TabIndex = 137;
            // 
            // btnGeneratepdf
            // 
            this.btnGeneratepdf.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGeneratepdf.BackColor = Color.White;
            this.btnGeneratepdf.Enabled = false;
            this.btnGeneratepdf.FadeOnFocus = true;
            this.btnGeneratepdf.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnGeneratepdf.ForeColor = Color.RoyalBlue;
            this.btnGeneratepdf.ForeColorOnFocus = Color.DarkGreen;
            this.btnGeneratepdf.ForeColorOnLeave = Color.RoyalBlue;
            this.btnGeneratepdf.GlowColor = Color.AliceBlue;
            this.btnGeneratepdf.Image = global::PawnManagement.Properties.Resources.watsapp_edited;
            this.btnGeneratepdf.InnerBorderColor = Color.MidnightBlue;
            this.btnGeneratepdf.Location = new Point(374, 571);
            this.btnGeneratepdf.Name = "btnGeneratepdf";
            this.btnGeneratepdf.OuterBorderColor = Color.CornflowerBlue;
            this.btnGeneratepdf.ShineColor = Color.Honeydew;
            this.btnGeneratepdf.Size = new Size(169, 55);
            this.btnGeneratepdf.TabIndex = 138;
            this.btnGeneratepdf.Text = "Generate pdf";
            this.btnGeneratepdf.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGeneratepdf.Visible = false;
            this.btnGeneratepdf.Click += new EventHandler(this.btnGeneratepdf_Click);
            // 
            // FormViewCustomerForNotice
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 640);
            this.Controls.Add(this.btnGeneratepdf);
            this.Controls.Add(this.tbxShopEmailId);
            this.Controls.Add(this.tbxShopPhoneNumber);
            this.Controls.Add(this.customPanel9);
            this.Controls.Add(this.customPanel8);
            this.Controls.Add(this.btnOpenWatsapp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCopyToClipboard);
            this.Controls.Add(this.customPanel7);
            this.Controls.Add(this.customPanel6);
            this.Controls.Add(this.customPanel3);
            this.Controls.Add(this.customPanel2);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.customPanel4);
            this.Controls.Add(this.dgvPendingPledgeDetails);
            this.Controls.Add(this.customPanel5);
            this.Controls.Add(this.headerPanelSearch);
            this.Controls.Add(this.dgvCustomerDetails);
            this.Controls.Add(this.headerPanel4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormViewCustomerForNotice";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormViewCustomerForNotice";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FormViewCustomerForNotice_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.customPanel5.ResumeLayout(false);
            this.customPanel5.PerformLayout();
            this.headerPanelSearch.ResumeLayout(false);
            this.headerPanelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvCustomerDetails).EndInit();
            this.headerPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picProfilePhoto).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvPendingPledgeDetails).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.customPanel4.ResumeLayout(false);
            this.customPanel4.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.customPanel2.ResumeLayout(false);
            this.customPanel2.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            this.customPanel7.ResumeLayout(false);
            this.customPanel7.PerformLayout();
            this.customPanel8.ResumeLayout(false);
            this.customPanel8.PerformLayout();
            this.customPanel9.ResumeLayout(false);
            this.customPanel9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
