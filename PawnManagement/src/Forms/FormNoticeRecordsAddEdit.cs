/*
 * Adds, changes and deletes the notice rows of one bill through NoticeRecordsClass, with a grid
 * that both shows the rows and fills the form. Load fills the pick lists. Show, and every Add,
 * Update or Delete that reaches the store, reload the grid for the shop and bill now in the boxes.
 * A grid click copies a row into the boxes. entriesMade guards Add and Update before the values go
 * out as trimmed text, with blank charges sent as "0".
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Pledge > Notice Records: the notices sent for a bill (NoticeRecordsClass). Show lists the
    /// bill's notices; picking one fills the boxes. Add refuses a serial number in use; Update and
    /// Delete act on the serial number shown.
    /// </summary>
    public class FormNoticeRecordsAddEdit : Form
    {
        private Label lblShopCodes;
        private ComboBox cbShopCodes;
        private Label lblBillNumber;
        private TextBox tbxBillNumber;
        private Glass.GlassButton btnShow;
        private Label lblSerialNumber;
        private TextBox tbxSerialNumber;
        private Label lblNoticeType;
        private ComboBox cbNoticeType;
        private Label lblTypeOfPost;
        private ComboBox cbTypeOfPost;
        private Label lblPostNumber;
        private TextBox tbxPostNumber;
        private Label lblRemarks;
        private TextBox tbxRemarks;
        private Label lblDateOfPosting;
        private TextBox tbxDateOfPosting;
        private Label lblNoticeCharge;
        private TextBox tbxNoticeCharge;
        private Label lblAuctionCharge;
        private TextBox tbxAuctionCharge;
        private Label lblStatus;
        private ComboBox cbStatus;
        private Label lblStatusRemarks;
        private TextBox tbxStatusRemarks;
        private Label lblDateOfReturn;
        private TextBox tbxDateOfReturn;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnUpdate;
        private Glass.GlassButton btnDelete;
        private DataGridView dgvNoticeRecords;

        public FormNoticeRecordsAddEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form from any control, and the key is still passed on to the base
        /// class afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormNoticeRecordsAddEdit_Load(object sender, EventArgs e)
        {
            cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            // The codes are added first so that the default code has an item to match in this
            // drop-down list.
            cbShopCodes.Text = ShopDetailsClass.getDefaultLicenseCode();
            cbNoticeType.Items.AddRange(NoticeRecordsClass.return_ListOfNoticeTypes().ToArray());
            cbTypeOfPost.Items.AddRange(NoticeRecordsClass.return_ListOf_TypeOfPost().ToArray());
            cbStatus.Items.AddRange(NoticeRecordsClass.return_ListOf_Status().ToArray());
            // The posting date defaults to today in dd/MM/yyyy, the same format a grid click
            // writes back.
            tbxDateOfPosting.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        void refreshGrid()
        {
            // Uses whatever shop and bill are in the boxes at call time. If the bill number is
            // edited after Show, the next refresh lists that bill instead.
            dgvNoticeRecords.DataSource = NoticeRecordsClass.getFullRecordForThisBillNumber(cbShopCodes.Text, tbxBillNumber.Text.Trim());
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgvNoticeRecords_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvNoticeRecords.Rows[e.RowIndex];
            // Cells are read by column name, so the table from getFullRecordForThisBillNumber must
            // have every one of these columns. A DBNull value becomes an empty string.
            tbxSerialNumber.Text = row.Cells["SerialNumber"].Value.ToString();
            cbNoticeType.Text = row.Cells["NoticeType"].Value.ToString();
            cbTypeOfPost.Text = row.Cells["TypeOfPost"].Value.ToString();
            tbxPostNumber.Text = row.Cells["PostNumber"].Value.ToString();
            tbxRemarks.Text = row.Cells["Remarks"].Value.ToString();
            DateTime dtPosting;
            // The stored date is parsed with the current culture and rewritten as dd/MM/yyyy. A
            // value that cannot be parsed leaves the box blank, which entriesMade then rejects.
            // DateOfReturn below is copied as stored and is never checked.
            tbxDateOfPosting.Text = DateTime.TryParse(row.Cells["DateOfPosting"].Value.ToString(), out dtPosting) ? dtPosting.ToString("dd/MM/yyyy") : "";
            tbxNoticeCharge.Text = row.Cells["NoticeCharge"].Value.ToString();
            tbxAuctionCharge.Text = row.Cells["AuctionCharge"].Value.ToString();
            cbStatus.Text = row.Cells["Status"].Value.ToString();
            tbxStatusRemarks.Text = row.Cells["StatusRemarks"].Value.ToString();
            tbxDateOfReturn.Text = row.Cells["DateOfReturn"].Value.ToString();
        }

        /// <summary>
        /// Tests the boxes in order, puts the cursor in the first bad box and returns false. For
        /// example, a blank bill number stops at the first test even if other boxes are also wrong.
        /// Charges go through charge() first, so a blank charge counts as 0, "12.5" passes and
        /// "abc" fails. The parsed number is discarded, and only the text is sent.
        /// </summary>
        bool entriesMade()
        {
            double dblCharge;
            if (tbxBillNumber.Text.Trim() == "") tbxBillNumber.Select();
            else if (tbxSerialNumber.Text.Trim() == "") tbxSerialNumber.Select();
            else if (!PawnManagementClass.checkForValidateDate(tbxDateOfPosting.Text.Trim())) tbxDateOfPosting.Select();
            else if (!double.TryParse(charge(tbxNoticeCharge), out dblCharge)) tbxNoticeCharge.Select();
            else if (!double.TryParse(charge(tbxAuctionCharge), out dblCharge)) tbxAuctionCharge.Select();
            else return true;
            return false;
        }

        /// <summary>
        /// Blank or whitespace-only text becomes "0". Any other text is returned trimmed, for
        /// example " 25 " becomes "25".
        /// </summary>
        static string charge(TextBox tbx)
        {
            return tbx.Text.Trim() == "" ? "0" : tbx.Text.Trim();
        }

        /// <summary>
        /// Any result other than the exact string "Done" is reported as a failure, and the grid is
        /// reloaded either way.
        /// </summary>
        void show(string strResult)
        {
            if (strResult != "Done") MessageBox.Show("Error..Kindly retry");
            refreshGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            // The check receives only the serial number, not the shop or bill. A clash returns
            // before show(), so the grid is not reloaded.
            if (NoticeRecordsClass.return_True_If_SerialNumber_AlreadyExists(tbxSerialNumber.Text.Trim()))
            {
                MessageBox.Show("Serial number already exists");
                return;
            }
            show(NoticeRecordsClass.addRecord(tbxSerialNumber.Text.Trim(), cbShopCodes.Text, tbxBillNumber.Text.Trim(), cbNoticeType.Text.Trim(), cbTypeOfPost.Text.Trim(),
                tbxPostNumber.Text.Trim(), tbxRemarks.Text.Trim(), tbxDateOfPosting.Text.Trim(), charge(tbxNoticeCharge), charge(tbxAuctionCharge), cbStatus.Text.Trim(),
                tbxStatusRemarks.Text.Trim(), tbxDateOfReturn.Text.Trim()));
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!entriesMade()) return;
            // There is no existence check here. The serial number in the box picks the row to
            // change, and the shop and bill are sent again with it.
            show(NoticeRecordsClass.editRecord(tbxSerialNumber.Text.Trim(), cbShopCodes.Text, tbxBillNumber.Text.Trim(), cbNoticeType.Text.Trim(), cbTypeOfPost.Text.Trim(),
                tbxPostNumber.Text.Trim(), tbxRemarks.Text.Trim(), tbxDateOfPosting.Text.Trim(), charge(tbxNoticeCharge), charge(tbxAuctionCharge), cbStatus.Text.Trim(),
                tbxStatusRemarks.Text.Trim(), tbxDateOfReturn.Text.Trim()));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete skips entriesMade and needs only a serial number. The shop and bill are not
            // sent.
            if (tbxSerialNumber.Text.Trim() == "") return;
            if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
                show(NoticeRecordsClass.deleteRecord(tbxSerialNumber.Text.Trim()));
        }

        private void InitializeComponent()
        {
            this.lblShopCodes = new System.Windows.Forms.Label();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.lblBillNumber = new System.Windows.Forms.Label();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.btnShow = new Glass.GlassButton();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tbxSerialNumber = new System.Windows.Forms.TextBox();
            this.lblNoticeType = new System.Windows.Forms.Label();
            this.cbNoticeType = new System.Windows.Forms.ComboBox();
            this.lblTypeOfPost = new System.Windows.Forms.Label();
            this.cbTypeOfPost = new System.Windows.Forms.ComboBox();
            this.lblPostNumber = new System.Windows.Forms.Label();
            this.tbxPostNumber = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.tbxRemarks = new System.Windows.Forms.TextBox();
            this.lblDateOfPosting = new System.Windows.Forms.Label();
            this.tbxDateOfPosting = new System.Windows.Forms.TextBox();
            this.lblNoticeCharge = new System.Windows.Forms.Label();
            this.tbxNoticeCharge = new System.Windows.Forms.TextBox();
            this.lblAuctionCharge = new System.Windows.Forms.Label();
            this.tbxAuctionCharge = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatusRemarks = new System.Windows.Forms.Label();
            this.tbxStatusRemarks = new System.Windows.Forms.TextBox();
            this.lblDateOfReturn = new System.Windows.Forms.Label();
            this.tbxDateOfReturn = new System.Windows.Forms.TextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnUpdate = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.dgvNoticeRecords = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoticeRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShopCodes
            // 
            this.lblShopCodes.AutoSize = true;
            this.lblShopCodes.Location = new System.Drawing.Point(12, 15);
            this.lblShopCodes.Name = "lblShopCodes";
            this.lblShopCodes.Text = "Shop Code";
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShopCodes.Location = new System.Drawing.Point(132, 12);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(200, 20);
            this.cbShopCodes.TabIndex = 0;
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.Location = new System.Drawing.Point(12, 41);
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.Text = "Bill Number";
            // 
            // tbxBillNumber
            // 
            this.tbxBillNumber.Location = new System.Drawing.Point(132, 38);
            this.tbxBillNumber.Name = "tbxBillNumber";
            this.tbxBillNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxBillNumber.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(340, 30);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 36);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "SHOW";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(12, 73);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // tbxSerialNumber
            // 
            this.tbxSerialNumber.Location = new System.Drawing.Point(132, 70);
            this.tbxSerialNumber.Name = "tbxSerialNumber";
            this.tbxSerialNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxSerialNumber.TabIndex = 3;
            // 
            // lblNoticeType
            // 
            this.lblNoticeType.AutoSize = true;
            this.lblNoticeType.Location = new System.Drawing.Point(12, 99);
            this.lblNoticeType.Name = "lblNoticeType";
            this.lblNoticeType.Text = "Notice Type";
            // 
            // cbNoticeType
            // 
            this.cbNoticeType.Location = new System.Drawing.Point(132, 96);
            this.cbNoticeType.Name = "cbNoticeType";
            this.cbNoticeType.Size = new System.Drawing.Size(200, 20);
            this.cbNoticeType.TabIndex = 4;
            // 
            // lblTypeOfPost
            // 
            this.lblTypeOfPost.AutoSize = true;
            this.lblTypeOfPost.Location = new System.Drawing.Point(12, 125);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Text = "Type Of Post";
            // 
            // cbTypeOfPost
            // 
            this.cbTypeOfPost.Location = new System.Drawing.Point(132, 122);
            this.cbTypeOfPost.Name = "cbTypeOfPost";
            this.cbTypeOfPost.Size = new System.Drawing.Size(200, 20);
            this.cbTypeOfPost.TabIndex = 5;
            // 
            // lblPostNumber
            // 
            this.lblPostNumber.AutoSize = true;
            this.lblPostNumber.Location = new System.Drawing.Point(12, 151);
            this.lblPostNumber.Name = "lblPostNumber";
            this.lblPostNumber.Text = "Post Number";
            // 
            // tbxPostNumber
            // 
            this.tbxPostNumber.Location = new System.Drawing.Point(132, 148);
            this.tbxPostNumber.Name = "tbxPostNumber";
            this.tbxPostNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxPostNumber.TabIndex = 6;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(12, 177);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // tbxRemarks
            // 
            this.tbxRemarks.Location = new System.Drawing.Point(132, 174);
            this.tbxRemarks.Name = "tbxRemarks";
            this.tbxRemarks.Size = new System.Drawing.Size(200, 20);
            this.tbxRemarks.TabIndex = 7;
            // 
            // lblDateOfPosting
            // 
            this.lblDateOfPosting.AutoSize = true;
            this.lblDateOfPosting.Location = new System.Drawing.Point(12, 203);
            this.lblDateOfPosting.Name = "lblDateOfPosting";
            this.lblDateOfPosting.Text = "Date Of Posting";
            // 
            // tbxDateOfPosting
            // 
            this.tbxDateOfPosting.Location = new System.Drawing.Point(132, 200);
            this.tbxDateOfPosting.Name = "tbxDateOfPosting";
            this.tbxDateOfPosting.Size = new System.Drawing.Size(200, 20);
            this.tbxDateOfPosting.TabIndex = 8;
            // 
            // lblNoticeCharge
            // 
            this.lblNoticeCharge.AutoSize = true;
            this.lblNoticeCharge.Location = new System.Drawing.Point(360, 73);
            this.lblNoticeCharge.Name = "lblNoticeCharge";
            this.lblNoticeCharge.Text = "Notice Charge";
            // 
            // tbxNoticeCharge
            // 
            this.tbxNoticeCharge.Location = new System.Drawing.Point(480, 70);
            this.tbxNoticeCharge.Name = "tbxNoticeCharge";
            this.tbxNoticeCharge.Size = new System.Drawing.Size(200, 20);
            this.tbxNoticeCharge.TabIndex = 9;
            // 
            // lblAuctionCharge
            // 
            this.lblAuctionCharge.AutoSize = true;
            this.lblAuctionCharge.Location = new System.Drawing.Point(360, 99);
            this.lblAuctionCharge.Name = "lblAuctionCharge";
            this.lblAuctionCharge.Text = "Auction Charge";
            // 
            // tbxAuctionCharge
            // 
            this.tbxAuctionCharge.Location = new System.Drawing.Point(480, 96);
            this.tbxAuctionCharge.Name = "tbxAuctionCharge";
            this.tbxAuctionCharge.Size = new System.Drawing.Size(200, 20);
            this.tbxAuctionCharge.TabIndex = 10;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(360, 125);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status";
            // 
            // cbStatus
            // 
            this.cbStatus.Location = new System.Drawing.Point(480, 122);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(200, 20);
            this.cbStatus.TabIndex = 11;
            // 
            // lblStatusRemarks
            // 
            this.lblStatusRemarks.AutoSize = true;
            this.lblStatusRemarks.Location = new System.Drawing.Point(360, 151);
            this.lblStatusRemarks.Name = "lblStatusRemarks";
            this.lblStatusRemarks.Text = "Status Remarks";
            // 
            // tbxStatusRemarks
            // 
            this.tbxStatusRemarks.Location = new System.Drawing.Point(480, 148);
            this.tbxStatusRemarks.Name = "tbxStatusRemarks";
            this.tbxStatusRemarks.Size = new System.Drawing.Size(200, 20);
            this.tbxStatusRemarks.TabIndex = 12;
            // 
            // lblDateOfReturn
            // 
            this.lblDateOfReturn.AutoSize = true;
            this.lblDateOfReturn.Location = new System.Drawing.Point(360, 177);
            this.lblDateOfReturn.Name = "lblDateOfReturn";
            this.lblDateOfReturn.Text = "Date Of Return";
            // 
            // tbxDateOfReturn
            // 
            this.tbxDateOfReturn.Location = new System.Drawing.Point(480, 174);
            this.tbxDateOfReturn.Name = "tbxDateOfReturn";
            this.tbxDateOfReturn.Size = new System.Drawing.Size(200, 20);
            this.tbxDateOfReturn.TabIndex = 13;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 232);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 36);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(120, 232);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 36);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "UPDATE";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(228, 232);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvNoticeRecords
            // 
            this.dgvNoticeRecords.AllowUserToAddRows = false;
            this.dgvNoticeRecords.ReadOnly = true;
            this.dgvNoticeRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNoticeRecords.Location = new System.Drawing.Point(12, 278);
            this.dgvNoticeRecords.Name = "dgvNoticeRecords";
            this.dgvNoticeRecords.Size = new System.Drawing.Size(776, 200);
            this.dgvNoticeRecords.TabIndex = 17;
            this.dgvNoticeRecords.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNoticeRecords_CellClick);
            // 
            // FormNoticeRecordsAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Controls.Add(this.lblShopCodes);
            this.Controls.Add(this.cbShopCodes);
            this.Controls.Add(this.lblBillNumber);
            this.Controls.Add(this.tbxBillNumber);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.tbxSerialNumber);
            this.Controls.Add(this.lblNoticeType);
            this.Controls.Add(this.cbNoticeType);
            this.Controls.Add(this.lblTypeOfPost);
            this.Controls.Add(this.cbTypeOfPost);
            this.Controls.Add(this.lblPostNumber);
            this.Controls.Add(this.tbxPostNumber);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.tbxRemarks);
            this.Controls.Add(this.lblDateOfPosting);
            this.Controls.Add(this.tbxDateOfPosting);
            this.Controls.Add(this.lblNoticeCharge);
            this.Controls.Add(this.tbxNoticeCharge);
            this.Controls.Add(this.lblAuctionCharge);
            this.Controls.Add(this.tbxAuctionCharge);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.lblStatusRemarks);
            this.Controls.Add(this.tbxStatusRemarks);
            this.Controls.Add(this.lblDateOfReturn);
            this.Controls.Add(this.tbxDateOfReturn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvNoticeRecords);
            this.Name = "FormNoticeRecordsAddEdit";
            this.Text = "Notice Records";
            this.Load += new System.EventHandler(this.FormNoticeRecordsAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoticeRecords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
