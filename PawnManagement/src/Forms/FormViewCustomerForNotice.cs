/*
 * Builds an overdue-pledge notice for one customer and sends it to the clipboard, a save routine
 * or a WhatsApp chat. The customer comes from the constructor's code or from the name search:
 * typing fills dgvCustomerDetails with matches, and Enter on a row loads that customer. Loading
 * fills the recipient fields and photo. getDataGridViews then queries the customer's unredeemed
 * pledges, using only the columns ticked in the column checkboxes, and ticks the Select cell of
 * rows inside the optional date range. CustomerCode drives every reload, the two date fields only
 * affect which rows start ticked, and the nested styler classes give a grid a flat look with
 * hairline row separators.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    public partial class FormViewCustomerForNotice : Form
    {

        /// <summary>
        /// The fields are set before InitializeComponent so the Load handler finds the customer and
        /// the date range ready. With both dates present, selectallWithinDateRange ticks only rows
        /// whose bill date falls inside the range.
        /// </summary>
        public FormViewCustomerForNotice(string strCUSTOMERCODE, DateTime dtFROMDATE, DateTime dtTODATE)
        {
            this.dateTimeFromDate = new DateTime?(dtFROMDATE);
            this.dateTimeToDate = new DateTime?(dtTODATE);
            this.CustomerCode = strCUSTOMERCODE;
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens directly on one customer. With no dates given, both nullable dates stay empty, so
        /// every pending pledge row starts ticked.
        /// </summary>
        public FormViewCustomerForNotice(string strCUSTOMERCODE)
        {
            this.CustomerCode = strCUSTOMERCODE;
            this.InitializeComponent();
        }


        /// <summary>
        /// CustomerCode keeps its empty-string default here, so Load skips the customer lookup and
        /// the user must pick a customer through the name search.
        /// </summary>
        public FormViewCustomerForNotice()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form from anywhere, even while a child control has focus. The key is
        /// still passed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Ticks the Select cell of pledge rows. Without a BillDate column, or without both dates,
        /// every row is ticked. With both dates, a row is ticked only when its date is strictly
        /// after the from-date and strictly before the to-date. For example, with a range of 01/04
        /// to 30/04, a bill dated exactly 01/04 stays unticked. Rows outside the range are never
        /// cleared, so they keep whatever value they had.
        /// </summary>
        private void selectallWithinDateRange()
        {
            for (int index = 0; index < this.dgvPendingPledgeDetails.Rows.Count; ++index)
            {
                if (this.dgvPendingPledgeDetails.Columns.Contains("BillDate"))
                {
                    if (this.dateTimeFromDate.HasValue && this.dateTimeToDate.HasValue)
                    {
                        // The cell text is parsed with the current culture. A date string that
                        // cannot be parsed throws, and nothing in this method catches it.
                        DateTime dateTime = DateTime.Parse(this.dgvPendingPledgeDetails.Rows[index].Cells["BillDate"].Value.ToString());
                        DateTime? nullable = this.dateTimeFromDate;
                        if ((nullable.HasValue ? (dateTime > nullable.GetValueOrDefault() ? 1 : 0) : 0) != 0)
                        {
                            dateTime = DateTime.Parse(this.dgvPendingPledgeDetails.Rows[index].Cells["BillDate"].Value.ToString());
                            nullable = this.dateTimeToDate;
                            if ((nullable.HasValue ? (dateTime < nullable.GetValueOrDefault() ? 1 : 0) : 0) != 0)
                            {
                                // "COLselect" differs in case from the designer's colSelect, but
                                // column lookup by name in a DataGridView ignores case, so both
                                // refer to the same column.
                                this.dgvPendingPledgeDetails.Rows[index].Cells["COLselect"].Value = (object)true;
                            }
                        }
                    }
                    else
                        this.dgvPendingPledgeDetails.Rows[index].Cells["COLselect"].Value = (object)true;
                }
                else
                    this.dgvPendingPledgeDetails.Rows[index].Cells["COLselect"].Value = (object)true;
            }
            // Commits the change so a checkbox cell still in edit mode takes the new value before
            // the grid is copied or saved.
            this.dgvPendingPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Ticks every row with no date check. This backs the grid's "Select All" context-menu
        /// item.
        /// </summary>
        private void selectall()
        {
            for (int index = 0; index < this.dgvPendingPledgeDetails.Rows.Count; ++index)
            {
                this.dgvPendingPledgeDetails.Rows[index].Cells["COLselect"].Value = (object)true;
            }
            this.dgvPendingPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Shows the photo for the given customer code from the Photos folder under the start-up
        /// path, falling back to noPhoto.png. If neither file exists, the current image is left in
        /// place. Used while arrowing through search results.
        /// </summary>
        private void getPicture(string customerCode)
        {
            try
            {
                if (File.Exists(FormMain.startUpPath + "Photos\\" + customerCode + ".png"))
                {
                    using (FileStream fileStream = new FileStream(FormMain.startUpPath + "Photos\\" + customerCode + ".png", FileMode.Open, FileAccess.Read))
                    {
                        using (Image loadedImage = Image.FromStream(fileStream))
                        {
                            // The image is copied into a new Bitmap because an image from
                            // Image.FromStream needs its stream kept open. The copy lets both the
                            // stream and the loaded image be disposed here.
                            this.picProfilePhoto.Image = new Bitmap(loadedImage);
                        }
                        fileStream.Dispose();
                    }
                }
                else
                {
                    // Without the placeholder file, the method returns and the previous customer's
                    // photo stays visible.
                    if (!File.Exists(FormMain.startUpPath + "Photos\\noPhoto.png"))
                        return;
                    using (FileStream fileStream = new FileStream(FormMain.startUpPath + "Photos\\noPhoto.png", FileMode.Open, FileAccess.Read))
                    {
                        using (Image loadedImage = Image.FromStream(fileStream))
                        {
                            this.picProfilePhoto.Image = new Bitmap(loadedImage);
                        }
                        fileStream.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a bad image file never interrupts keyboard navigation
                // in the search grid.
                PawnManagementClass.InsertIntoException("", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Fills the notice header: shop name and address from the first row of the current shop's
        /// record, today's date, and the message body. The message comes from the default template
        /// named "WATSAPP INTIMATION PHOTO" when one exists, otherwise from the built-in strMessage
        /// text.
        /// </summary>
        private void getDetails()
        {
            DataTable dataTable = PawnManagementClass.getShopDetails(FormMain.strShopCode);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                this.tbxShopName.Text = dataTable.Rows[0]["ShopName"].ToString();
                // The address is two lines. Address1 and Address2 form the first line; location,
                // city, pincode and the first phone number form the second.
                this.rtbShopAddress.Text = dataTable.Rows[0]["Address1"].ToString() + " " + dataTable.Rows[0]["Address2"].ToString() + Environment.NewLine + dataTable.Rows[0]["Location"].ToString() + " " + dataTable.Rows[0]["City"].ToString() + " " + dataTable.Rows[0]["Pincode"].ToString() + " " + dataTable.Rows[0]["PhoneNumber1"].ToString();
            }
            // The date is stored as text in day/month/year form and passed as-is to the copy, save
            // and letterhead outputs.
            this.tbxDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // A template that is blank after trimming counts as missing, so the built-in message
            // is used instead.
            string str = PawnManagement.Classes.PawnManagementClasses.SmsTemplateClass.getDefaultTemplate("WATSAPP INTIMATION PHOTO");
            if (str.Trim() != "")
                this.rtbMessage.Text = str;
            else
                this.rtbMessage.Text = this.strMessage;
        }

        /// <summary>
        /// Loads one customer's record into the name, address, "To" and mobile fields, then shows
        /// their photo.
        /// </summary>
        private void getCustomerDetails(string customerCode)
        {
            try
            {
                string ErrorMessage = "";
                string CommandText = "Select CName,Relation,RelationName,Cno,CAddr1,CAddr2,Caddr3,CCity,CpinCode,CPhone,CCell,CEmail,CInterestRate,CIntroducer,Cnotes,CAadharNumber,CrationCard,CotherProof from tblcustomers where cid = @cid";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("cid", (object)customerCode));
                // A parameterised query keeps the customer code out of the SQL text. The OleDb
                // parameter is matched by its position in the query, not by its name.
                this.dtCustomerDetails = SQLHelper.GetDataTable(CommandText, paraList, ref ErrorMessage);
                // On a query error, the recipient fields keep their previous values, but the photo
                // lookup below still runs.
                if (ErrorMessage != "")
                {
                    PawnManagementClass.InsertIntoException("form customerPledgeDetails.getCustomerDetails(string customecode)", ErrorMessage, FormMain.username, DateTime.Now.ToString());
                    MessageBox.Show("form customerPledgeDetails.getCustomerDetails(string customecode)" + ErrorMessage);
                }
                else
                {
                    // Rows[0] assumes the query returned a row. An unknown code throws here and
                    // lands in the outer catch, which logs the error and shows it in a window.
                    this.tbxName.Text = this.dtCustomerDetails.Rows[0].Field<string>("CName");
                    this.rtbCustomerAddress.Text = this.dtCustomerDetails.Rows[0].Field<string>("Cno") + " " + this.dtCustomerDetails.Rows[0].Field<string>("CAddr1") + " " + this.dtCustomerDetails.Rows[0].Field<string>("CAddr2") + "\n" + this.dtCustomerDetails.Rows[0].Field<string>("CAddr3") + " ," + this.dtCustomerDetails.Rows[0].Field<string>("CCity") + " - " + this.dtCustomerDetails.Rows[0].Field<string>("CPinCode") + "\n" + this.dtCustomerDetails.Rows[0].Field<string>("CPhone") + " ," + this.dtCustomerDetails.Rows[0].Field<string>("CCell");
                    // The "To" line joins name, relation and relation name with spaces. For
                    // example, "Ravi", "S/O" and "Kumar" become "Ravi S/O Kumar".
                    this.tbxTo.Text = this.tbxName.Text + " " + this.dtCustomerDetails.Rows[0].Field<string>("Relation") + " " + this.dtCustomerDetails.Rows[0].Field<string>("RelationName");
                    this.tbxMobileNumber.Text = this.dtCustomerDetails.Rows[0]["CPhone"].ToString();
                }
                // The photo is found by the text in tbxCustomerCode, not by the parameter, so
                // callers must set that box first. Load and the search grid's Enter handler both
                // do so.
                if (File.Exists(FormMain.startUpPath + "Photos\\" + this.tbxCustomerCode.Text.Trim() + ".png"))
                {
                    using (FileStream fileStream = new FileStream(FormMain.startUpPath + "Photos\\" + this.tbxCustomerCode.Text.Trim() + ".png", FileMode.Open, FileAccess.Read))
                    using (Image loadedImage = Image.FromStream(fileStream))
                    {
                        this.picProfilePhoto.Image = new Bitmap(loadedImage);
                    }
                }
                else
                {
                    if (!File.Exists(FormMain.startUpPath + "Photos\\noPhoto.png"))
                        return;
                    using (FileStream fileStream = new FileStream(FormMain.startUpPath + "Photos\\noPhoto.png", FileMode.Open, FileAccess.Read))
                    using (Image loadedImage = Image.FromStream(fileStream))
                    {
                        this.picProfilePhoto.Image = new Bitmap(loadedImage);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in this method, including a missing customer row or a locked photo
                // file, is both logged and shown to the user.
                PawnManagementClass.InsertIntoException("form customerPledgeDetails.getCustomerDetails(string customecode) outer exception", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                new FormDisplayException(ex).Show();
            }
        }

        /// <summary>
        /// Re-queries and rebinds the pending-pledge grid for CustomerCode. It runs after a
        /// customer is loaded and again on every change to a column checkbox.
        /// </summary>
        private void getDataGridViews()
        {
            // Returns without a query when no customer is chosen, so ticking column boxes before
            // picking a customer leaves the grid untouched.
            if (this.CustomerCode == null || !(this.CustomerCode != ""))
                return;
            // Unbinding first removes the columns generated from the old column list. The
            // designer's Select column is not data-bound, so it stays, and its ticks are then
            // reset by the rebind.
            this.dgvPendingPledgeDetails.DataSource = (object)null;


            string errorMessage1 = "";
            // Only unredeemed pledges (Redeemed = 'N') are listed, oldest bill date first, with
            // bill number breaking ties. buildQuery supplies the column list, so the grid's
            // columns follow the checkboxes.
            string commandText1 = "select " + this.buildQuery() + " from tblPledge p where CustomerCode =@CustomerCode and Redeemed ='N' order by billdate,BillNumber";
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            paraList.Add(new OleDbParameter("CustomerCode", (object)this.CustomerCode));
            this.dtPendingPledgeDetails = SQLHelper.GetDataTable(commandText1, paraList, ref errorMessage1);
            this.dgvPendingPledgeDetails.DataSource = (object)this.dtPendingPledgeDetails;
            // Alignment is set only for columns that exist, because unticked columns are missing
            // from the result. Lookup ignores case, so the query's "Netweight" matches the
            // "NetWeight" checks below.
            if (this.dgvPendingPledgeDetails.Columns.Contains("Amount"))
            {
                this.dgvPendingPledgeDetails.Columns["Amount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvPendingPledgeDetails.Columns["Amount"].HeaderCell.Style.Padding = new Padding(0, 0, 12, 0);
            }
            if (this.dgvPendingPledgeDetails.Columns.Contains("Amount"))
                this.dgvPendingPledgeDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (this.dgvPendingPledgeDetails.Columns.Contains("NetWeight"))
                this.dgvPendingPledgeDetails.Columns["NetWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (this.dgvPendingPledgeDetails.Columns.Contains("BillNumber"))
                this.dgvPendingPledgeDetails.Columns["BillNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            if (this.dgvPendingPledgeDetails.Columns.Contains("NetWeight"))
            {
                this.dgvPendingPledgeDetails.Columns["NetWeight"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvPendingPledgeDetails.Columns["NetWeight"].HeaderCell.Style.Padding = new Padding(0, 0, 12, 0);
            }
            // Ticks rows after every rebind, so a column change or a newly loaded customer starts
            // with the date-range selection again.
            this.selectallWithinDateRange();
        }

        /// <summary>
        /// Runs the name search for the text typed so far and shows the matches in
        /// dgvCustomerDetails, placed in front of the customer panel it overlaps.
        /// </summary>
        private void getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation()
        {
            DataTable dt = PawnManagement.Classes.PawnManagementClasses.CustomersClass.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelationViewCustomerScreen(this.tbxCustomerName.Text);
            if (dt != null && dt.Rows.Count > 0)
            {
                this.dgvCustomerDetails.BringToFront();
                this.dgvCustomerDetails.Visible = true;
                this.dgvCustomerDetails.DataSource = (object)dt;
                this.dgvCustomerDetails.ClearSelection();
            }
            else
            {
                // When nothing matches, the last typed character is removed. The new text fires
                // TextChanged, which searches again, so the box keeps shrinking until something
                // matches or it is empty. Text is never empty on entry here, so Length - 1 is at
                // least zero.
                this.tbxCustomerName.Text = this.tbxCustomerName.Text.Substring(0, this.tbxCustomerName.Text.Length - 1);
                // Puts the caret back at the end, because replacing Text moves it.
                this.tbxCustomerName.Select(this.tbxCustomerName.Text.Length, 0);
            }
        }



        /// <summary>
        /// Loads a customer chosen from the search grid. It fills the details, hides the result
        /// list, loads the pledges, and records the view in the history log.
        /// </summary>
        private void getCustomerPendingBills()
        {
            this.getCustomerDetails(this.CustomerCode);
            this.dgvCustomerDetails.Visible = false;
            this.getDataGridViews();
            // The customer code is joined to the history text with no space between them.
            PawnManagementClass.InsertIntoHistory("VIEW CUSTOMER PLEDGE DETAILS", this.tbxCustomerCode.Text.Trim() + "Customer pledge Details  Viewed", "", "", FormMain.username, DateTime.Now.ToString());
        }

        /// <summary>
        /// Builds the SELECT column list from the column checkboxes, in a fixed order. Each ticked
        /// box adds a leading comma, and the first comma is dropped at the end. For example, Bill
        /// Number and Amount ticked give ",BillNumber,Amount", which becomes "BillNumber,Amount".
        /// </summary>
        private string buildQuery()
        {
            string str = "";
            if (this.chbBillNumber.Checked)
                str += ",BillNumber";
            if (this.chbBillDate.Checked)
                str += ",BillDate";
            if (this.chbAmount.Checked)
                str += ",Amount";
            if (this.chbWeight.Checked)
                str += ",Netweight";
            if (this.chbArticles.Checked)
                str += ",Articles";
            // With every box unticked, the list falls back to BillNumber alone, so the query never
            // has an empty column list.
            if (str == "")
                str = ",BillNumber";
            // Substring(1) is safe because the string is never empty at this point.
            return str.Substring(1);
        }

        /// <summary>
        /// Colours search results blue while their name starts with the typed text. The loop stops
        /// at the first row that does not match, so only the leading run of matching rows is
        /// coloured.
        /// </summary>
        private void dgvCustomerDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvCustomerDetails.Rows)
            {
                // StartsWith uses the current culture and is case-sensitive. A row whose CName is
                // null throws here.
                if (!row.Cells["CName"].Value.ToString().StartsWith(this.tbxCustomerName.Text))
                    break;
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Arrow keys in the search results update the photo to show the customer on the newly
        /// current row.
        /// </summary>
        private void dgvCustomerDetails_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (!(e.KeyCode == Keys.Up | e.KeyCode == Keys.Down))
                    return;
                // The CID column of the search result is used as the customer code for the photo
                // file name.
                this.getPicture(this.dgvCustomerDetails.Rows[this.dgvCustomerDetails.CurrentRow.Index].Cells["CID"].Value.ToString());
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("form customerPledgeDetails.dgvCustomerDetails_KeyUp", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Up on the first row returns focus to the name box. Enter loads the current row's
        /// customer as the notice recipient.
        /// </summary>
        private void dgvCustomerDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // This check does not return, so pressing Up still goes on to the Enter test
                // below, which then exits.
                if (e.KeyCode == Keys.Up && this.dgvCustomerDetails.Rows[0].Selected)
                    this.tbxCustomerName.Select();
                if (e.KeyCode != Keys.Return)
                    return;
                // CustomerCode and tbxCustomerCode are both set before loading, because
                // getCustomerDetails reads the box for the photo and getDataGridViews reads the
                // field.
                this.CustomerCode = this.dgvCustomerDetails.Rows[this.dgvCustomerDetails.CurrentRow.Index].Cells["CID"].Value.ToString();
                this.tbxCustomerCode.Text = this.CustomerCode;
                this.getCustomerPendingBills();
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("form CustomerPledgeDetails.dgvCustomerDetails_KeyDown", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                new FormDisplayException(ex).Show();
            }
        }

        /// <summary>
        /// Down in the name box moves focus into the result list, with the first row selected, when
        /// there are results to move to.
        /// </summary>
        private void tbxCustomerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Down || this.dgvCustomerDetails == null || this.dgvCustomerDetails.Rows.Count <= 0)
                return;
            this.dgvCustomerDetails.Select();
            this.dgvCustomerDetails.Rows[0].Selected = true;
        }

        /// <summary>
        /// Copies the pledge grid together with the shop, recipient, date and message texts through
        /// GridClipboard3.
        /// </summary>
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            GridClipboard3.Copy(this.dgvPendingPledgeDetails, this.tbxShopName.Text, this.rtbShopAddress.Text, this.tbxTo.Text, this.tbxDate.Text, this.rtbMessage.Text);
        }


        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Adds a MouseDown handler to every descendant control, at any depth, that clears the
        /// pledge grid's selection. The grid itself and its children are skipped, so clicks inside
        /// it still select rows.
        /// </summary>
        void AttachClearSelectionHandlers(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // exclude the grid itself
                if (c == dgvPendingPledgeDetails)
                    continue;

                // The handlers are added only to controls present when this runs, so controls
                // created later do not clear the selection.
                c.MouseDown += (s, e) => dgvPendingPledgeDetails.ClearSelection();
                AttachClearSelectionHandlers(c); // recurse into children
            }
        }

        /// <summary>
        /// The order matters: the format list and click handlers are set up first, then the pledge
        /// grid is styled before any data is bound. A preset customer is loaded next, and the shop
        /// header and message are filled last.
        /// </summary>
        private void FormViewCustomerForNotice_Load(object sender, EventArgs e)
        {
            // Index 0 selects "Format1", so the WhatsApp button works without the user choosing a
            // format.
            this.cbSelectFormat.SelectedIndex = 0;
            AttachClearSelectionHandlers(this);

            // This is the nested ModernGridStyler2, which hooks CellPainting on each call. It is
            // called only here, once per form.
            ModernGridStyler2.ApplyModernStyle2(dgvPendingPledgeDetails);

            PawnManagementClass.formatDataGridViewBluePledge(ref this.dgvCustomerDetails);
            this.dgvCustomerDetails.GridColor = Color.PowderBlue;
            this.dgvCustomerDetails.ColumnHeadersHeight = 30;
            this.dgvCustomerDetails.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvCustomerDetails.ColumnHeadersDefaultCellStyle.BackColor = Color.LightBlue;
            this.tbxCustomerName.Select();
            // CustomerCode comes from a constructor. The parameterless constructor leaves it
            // empty, and the form then waits for the search.
            if (this.CustomerCode != "")
            {
                this.tbxCustomerCode.Text = this.CustomerCode;
                this.getCustomerDetails(this.CustomerCode);
                this.getDataGridViews();
            }
            // getDetails writes only the shop, date and message fields, so running it after the
            // customer load does not overwrite any recipient field.
            this.getDetails();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.selectall();
        }

        /// <summary>
        /// Each column checkbox re-runs the pledge query, so the grid's columns change at once and
        /// the row ticks reset to the date-range selection.
        /// </summary>
        private void chbBillNumber_CheckedChanged(object sender, EventArgs e)
        {
            this.getDataGridViews();
        }

        private void chbBillDate_CheckedChanged(object sender, EventArgs e)
        {
            this.getDataGridViews();
        }

        private void chbAmount_CheckedChanged(object sender, EventArgs e)
        {
            this.getDataGridViews();
        }

        private void chbWeight_CheckedChanged(object sender, EventArgs e)
        {
            this.getDataGridViews();
        }

        private void chbArticles_CheckedChanged(object sender, EventArgs e)
        {
            this.getDataGridViews();
        }

        /// <summary>
        /// Passes the same grid and text fields as the copy button, but to GridClipboard.Save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            GridClipboard.Save(this.dgvPendingPledgeDetails, this.tbxShopName.Text, this.rtbShopAddress.Text, this.tbxTo.Text, this.tbxDate.Text, this.rtbMessage.Text);
        }

        /// <summary>
        /// Runs after every bind, because columns regenerated by a rebind lose the alignment and
        /// width settings.
        /// </summary>
        private void dgvPendingPledgeDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.dgvPendingPledgeDetails.Columns.Contains("Amount"))
            {
                // Headers of number columns are right-aligned, with 12 pixels of right padding, to
                // line up over their right-aligned values.
                this.dgvPendingPledgeDetails.Columns["Amount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvPendingPledgeDetails.Columns["Amount"].HeaderCell.Style.Padding = new Padding(0, 0, 12, 0);
            }
            if (this.dgvPendingPledgeDetails.Columns.Contains("NetWeight"))
            {
                this.dgvPendingPledgeDetails.Columns["NetWeight"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvPendingPledgeDetails.Columns["NetWeight"].HeaderCell.Style.Padding = new Padding(0, 0, 12, 0);
            }
            if (!this.dgvPendingPledgeDetails.Columns.Contains("Articles"))
                return;
            // FillWeight is relative to the default of 100 for the other columns. For example,
            // with Select, BillNumber, BillDate, Amount, NetWeight and Articles shown, Articles
            // gets 400 of 900 parts of the width in Fill mode.
            this.dgvPendingPledgeDetails.Columns["Articles"].FillWeight = 400f;
        }

        /// <summary>
        /// Sends the notice according to the chosen format. Both formats first put the notice on
        /// the clipboard and then open a chat, leaving the user to paste it. The drop-down list
        /// holds only the two handled values.
        /// </summary>
        private void btnOpenWatsapp_Click(object sender, EventArgs e)
        {


            if (this.cbSelectFormat.Text == "Format1")
            {
                GridClipboard3.Copy(this.dgvPendingPledgeDetails, this.tbxShopName.Text, this.rtbShopAddress.Text, this.tbxTo.Text, this.tbxDate.Text, this.rtbMessage.Text);
                // The country code 91 is prepended to the typed number, so a ten-digit mobile
                // number becomes twelve digits. The number is used exactly as typed, spaces
                // included.
                WatsappClass.OpenWhatsAppChat("91" + this.tbxMobileNumber.Text);
            }
            if (this.cbSelectFormat.Text == "Format2")
            {
                // Format2 renders a letterhead. The shop name is used for both the name and the
                // tagline, the customer id becomes the recipient note, and the message follows a
                // fixed salutation.
                var doc = new LetterheadDocument
                {
                    ShopName = tbxShopName.Text,
                    ShopTagline = tbxShopName.Text,
                    ShopAddress = rtbShopAddress.Text,
                    ShopPhone = this.tbxShopPhoneNumber.Text,
                    ShopEmail = this.tbxShopEmailId.Text,
                    RecipientName = this.tbxTo.Text,
                    RecipientNote = "Customer Id :" + this.tbxCustomerCode.Text,
                    LetterDate = DateTime.Today,
                    BodyBeforeGrid = "Dear Customer,\r\n\r\n      " + this.rtbMessage.Text,
                    BodyAfterGrid = "",
                    SignatoryName = "",
                    Grid = this.dgvPendingPledgeDetails
                };
                // The logo is read from Photos\Resources\shopicon.jpg under the application
                // start-up folder.
                doc.ShopLogoPath = Path.Combine(Application.StartupPath, "Photos", "Resources", "shopicon.jpg");
                doc.CopyToClipboard(300);
                WatsappClass.OpenWhatsAppChat("91" + this.tbxMobileNumber.Text);
            }

        }

        /// <summary>
        /// Opens the template picker in SELECT mode for the same template name used by getDetails.
        /// Only an OK result replaces the message text.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (FormSmsTemplateMaster frm = new FormSmsTemplateMaster("WATSAPP INTIMATION PHOTO", "SELECT"))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    string strSms = frm.SelectedValue;
                    this.rtbMessage.Text = strSms;
                }
            }
        }

        private void btnGeneratepdf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears every row's Select cell and commits the edit, so the next copy or save sees the
        /// change. This backs the "UnSelect All" menu item.
        /// </summary>
        private void unSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < this.dgvPendingPledgeDetails.Rows.Count; ++index)
            {
                this.dgvPendingPledgeDetails.Rows[index].Cells["COLselect"].Value = (object)false;
            }
            this.dgvPendingPledgeDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Every edit re-runs the customer search. Clearing the box hides the result list instead
        /// of searching.
        /// </summary>
        private void tbxCustomerName_TextChanged(object sender, EventArgs e)
        {
            this.tbxCustomerName.Select();
            if (this.tbxCustomerName.Text != "")
                this.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation();
            else
                this.dgvCustomerDetails.Visible = false;
        }
        /// <summary>
        /// A navy-header grid style. Its ApplyModernStyle2 method is a pass-through to
        /// ApplyModernStyle.
        /// </summary>
        public static class ModernGridStyler
        {
            // Soft palette (tune as you like)
            static readonly Color HeaderBackColor = Color.Navy;
            static readonly Color HeaderForeColor = Color.AliceBlue;
            static readonly Color RowBackColor = Color.White;         // airy white
            static readonly Color AltRowBackColor = Color.FromArgb(245, 245, 252);
            static readonly Color SelectionBackColor = Color.FromArgb(230, 230, 250);
            static readonly Color SelectionForeColor = Color.Black;
            static readonly Color CellTextColor = Color.FromArgb(90,90,90);
            static readonly Color GridBackground = Color.FromArgb(195,205,245);    // behind rows
            /// <summary>
            /// Restyles a grid in place. Cell borders are turned off and replaced by a painted
            /// hairline, rows grow to fit wrapped text, and columns fill the width. It adds
            /// CellPainting and mouse handlers on every call, so each grid should be styled only
            /// once.
            /// </summary>
            public static void ApplyModernStyle(DataGridView dgv)
            {
                // --- Base chrome ---
                dgv.BorderStyle = BorderStyle.None;
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                dgv.RowHeadersVisible = false;             // cleaner demo look
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToResizeRows = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.MultiSelect = false;
                dgv.EnableHeadersVisualStyles = false;
                dgv.BackgroundColor = GridBackground;
                dgv.GridColor = RowBackColor;           // hide heavy gridlines
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgv.ColumnHeadersHeight = 35;

                // Header style
                dgv.ColumnHeadersDefaultCellStyle.BackColor = HeaderBackColor;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = HeaderForeColor;
                dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 10f, FontStyle.Bold);
                dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv.ColumnHeadersDefaultCellStyle.Padding = new Padding(12, 0, 0, 0);
                dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = HeaderBackColor;

                // Row autosize + comfortable rows
                dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;


                dgv.DefaultCellStyle.BackColor = RowBackColor;
                dgv.DefaultCellStyle.ForeColor = CellTextColor;
                dgv.DefaultCellStyle.Font = new Font("Segoe UI", 9.5f);
                dgv.DefaultCellStyle.SelectionBackColor = SelectionBackColor;
                dgv.DefaultCellStyle.SelectionForeColor = SelectionForeColor;
                dgv.DefaultCellStyle.Padding = new Padding(12, 8, 0, 8);
                dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True; // wrap Articles text

                dgv.AlternatingRowsDefaultCellStyle.BackColor = AltRowBackColor;
                dgv.AlternatingRowsDefaultCellStyle.SelectionBackColor = SelectionBackColor;
                dgv.AlternatingRowsDefaultCellStyle.Padding = new Padding(12, 8, 0, 8);
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                dgv.RowsDefaultCellStyle.SelectionBackColor = SelectionBackColor;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // --- Column niceties ---
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                if (dgv.Columns.Contains("Articles"))
                    dgv.Columns["Articles"].FillWeight = 400f; // give Articles a little more room if multiple lines

                if (dgv.Columns.Contains("Amount"))
                    dgv.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // --- Per-cell bottom lines to create the “two-tone” row boundaries ---
                // (Subtle separator under every cell, which replaces the old full grid.)
                dgv.CellPainting += (s, e) =>
                {
                    // Header cells (index -1) return here and keep the default painting.
                    if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                    // base paint first
                    e.Paint(e.CellBounds,
                            DataGridViewPaintParts.Background |
                            DataGridViewPaintParts.ContentBackground |
                            DataGridViewPaintParts.ContentForeground |
                            DataGridViewPaintParts.ErrorIcon |
                            DataGridViewPaintParts.Focus |
                            DataGridViewPaintParts.SelectionBackground);

                    // then draw a bottom hairline
                    using (var pen = new Pen(Color.FromArgb(235, 235, 240), 1))
                    {
                        // The paint parts above leave out Border, so this one-pixel line along the
                        // bottom of each cell is the only row separator.
                        e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
                    }
                    // Marks the cell as painted so the grid does not draw it again over the
                    // hairline.
                    e.Handled = true;
                };

                // Optional: show hand cursor on cells (clicky/selection feel)
                dgv.CellMouseEnter += (s, e) => { if (e.RowIndex >= 0) dgv.Cursor = Cursors.Hand; };
                // Leaving any cell restores the normal cursor, and entering a data cell switches
                // to the hand.
                dgv.CellMouseLeave += (s, e) => { dgv.Cursor = Cursors.Default; };
            }

            /// <summary>
            /// Gives this class the same method name as ModernGridStyler2, so either class can be
            /// called the same way.
            /// </summary>
            public static void ApplyModernStyle2(DataGridView dgv)
            {
                // same look as ApplyModernStyle
                ApplyModernStyle(dgv);
            }
        }
        /// <summary>
        /// A near-white grid style used by the form's pledge grid. Its layout and painting match
        /// ModernGridStyler, but the header is light and selection is hidden.
        /// </summary>
        public static class ModernGridStyler2
        {
            // Soft palette (shades of white only)
            static readonly Color GridBackground = Color.FromArgb(250, 250, 251);   // near-white canvas
            static readonly Color HeaderBackColor = Color.AliceBlue; // very light header tint
            static readonly Color HeaderForeColor = Color.Black;
            static readonly Color RowBackColor = Color.White;           // pure white
            static readonly Color AltRowBackColor = Color.FromArgb(247, 247, 249);   // near-white alt rows
            static readonly Color CellTextColor = Color.Black;           // dark text
            static readonly Color SelectionBackColor = Color.FromArgb(230, 232, 236);   // light gray
            static readonly Color SelectionForeColor = Color.FromArgb(40, 40, 45);     // dark text

            /// <summary>
            /// Same steps as ModernGridStyler.ApplyModernStyle, with a lighter palette and a
            /// 12-point header font. Each call adds another CellPainting handler.
            /// </summary>
            public static void ApplyModernStyle2(DataGridView dgv)
            {
                // --- Base chrome ---
                dgv.BorderStyle = BorderStyle.None;
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                dgv.RowHeadersVisible = false;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToResizeRows = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.MultiSelect = false;
                dgv.EnableHeadersVisualStyles = false;
                dgv.BackgroundColor = GridBackground;   // canvas behind rows
                dgv.GridColor = RowBackColor;      // hide grid lines
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgv.ColumnHeadersHeight = 35;

                // Header style
                dgv.ColumnHeadersDefaultCellStyle.BackColor = HeaderBackColor;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = HeaderForeColor;
                dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 12f, FontStyle.Bold);
                dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv.ColumnHeadersDefaultCellStyle.Padding = new Padding(12, 0, 0, 0);
                dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = HeaderBackColor;

                // Row autosize + comfortable rows
                dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

                // --- Cells ---
                dgv.DefaultCellStyle.BackColor = RowBackColor;
                dgv.DefaultCellStyle.ForeColor = CellTextColor;
                dgv.DefaultCellStyle.Font = new Font("Segoe UI", 9.5f);
                // The selection colours equal the normal row colours, so a selected row looks
                // unchanged. Which rows are chosen is shown only by the Select checkboxes.
                dgv.DefaultCellStyle.SelectionBackColor = RowBackColor;
                dgv.DefaultCellStyle.SelectionForeColor = CellTextColor; ;
                dgv.DefaultCellStyle.Padding = new Padding(12, 8, 0, 8);
                dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True; // helpful if Articles is long

                dgv.AlternatingRowsDefaultCellStyle.BackColor = AltRowBackColor;
                dgv.AlternatingRowsDefaultCellStyle.SelectionBackColor = AltRowBackColor;
                dgv.AlternatingRowsDefaultCellStyle.Padding = new Padding(12, 8, 0, 8);
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                // This row-level selection colour is set to match as well, so no row changes
                // colour when it is selected.
                dgv.RowsDefaultCellStyle.SelectionBackColor = RowBackColor;

                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // --- Column niceties ---
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                if (dgv.Columns.Contains("Articles")) dgv.Columns["Articles"].FillWeight = 400f;
                if (dgv.Columns.Contains("Amount")) dgv.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // --- Per-cell bottom hairline for soft separation ---
                dgv.CellPainting += (s, e) =>
                {
                    // Header cells (index -1) return here and paint normally.
                    if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                    // paint normally
                    e.Paint(e.CellBounds,
                            DataGridViewPaintParts.Background |
                            DataGridViewPaintParts.ContentBackground |
                            DataGridViewPaintParts.ContentForeground |
                            DataGridViewPaintParts.ErrorIcon |
                            DataGridViewPaintParts.Focus |
                            DataGridViewPaintParts.SelectionBackground);

                    // soft bottom divider
                    using (var pen = new Pen(Color.FromArgb(230, 230, 233), 1))
                        e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);

                    // Marks the cell as painted so the grid does not draw it again over the
                    // divider.
                    e.Handled = true;
                };

                // Optional hover feedback
                dgv.CellMouseEnter += (s, e) => { if (e.RowIndex >= 0) dgv.Cursor = Cursors.Hand; };
                dgv.CellMouseLeave += (s, e) => { dgv.Cursor = Cursors.Default; };
            }
        }
    }
}
