/*
 * Adds or edits one remark for a customer: a remark type, free text and a YES/NO reminder choice.
 * The constructors store the mode, customer code and record id in static fields, which the Load
 * handler reads. In "EDIT" mode Load fetches the record by id and fills the controls; otherwise
 * the inputs start blank for the given customer. Enter-key handlers move focus from type to text
 * to reminder, through the three reminder checkboxes when their panel is shown, then to Save. Save
 * requires a type and text, then calls RemarksClass to update the record and close, or to insert
 * one and clear the inputs for the next remark.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;
using System.Drawing;


namespace PawnManagement.Forms
{
    public partial class FormRemarksAddEdit : Form
    {
        /// <summary>
        /// These fields are static, so each constructor overwrites what an earlier instance set,
        /// and a field a constructor does not assign keeps its previous value.
        /// </summary>
        public static string strFormType = "", strCustomerCode="",strID="";
        public FormRemarksAddEdit()
        {
            InitializeComponent();
        }
        public FormRemarksAddEdit(string strFORMTYPE,string strCUSTOMERCODE)
        {
            // Set before InitializeComponent; they are read later, when the Load event fires.
            strFormType = strFORMTYPE;
            strCustomerCode = strCUSTOMERCODE;
            InitializeComponent();
        }
        public FormRemarksAddEdit(string strFORMTYPE, string strCUSTOMERCODE,string strId)
        {
            strFormType = strFORMTYPE;
            strCustomerCode = strCUSTOMERCODE;
            strID = strId;
            InitializeComponent();
        }

        //Handling Escape button
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //Colors for Textbox
        private void Assign(Control control)
        {
            // Walks the control tree recursively: TextBox and Button children get focus and colour
            // handlers, and every other control is searched for children of its own. Load calls it
            // once; a second call would attach every handler again.
            foreach (Control i in control.Controls)
            {
                if (i is TextBox)
                {
                    var x = (TextBox)i;
                    x.KeyDown += SELECTNEXTCONTROL;
                    x.Enter += textBox_Enter;
                    x.Leave += textBox_Leave;
                }
                else if (i is Button)
                {
                    var x = (Button)i;
                    x.Enter += btn_Enter;
                    x.Leave += btn_Leave;
                    x.MouseEnter += btn_MouseEnter;
                    x.MouseLeave += btn_MouseLeave;
                }
                else
                {
                    Assign(i);
                }
            }
        }

        private void SELECTNEXTCONTROL(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in tab order, descending into nested
                // containers and wrapping after the last one.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = Color.Black;
            txt.ForeColor = Color.Yellow;
        }
        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = Color.WhiteSmoke;
            txt.ForeColor = Color.DarkBlue;
        }
        private void btn_Enter(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.NavajoWhite;
        }
        private void btn_Leave(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.Transparent;
        }
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.NavajoWhite;
        }
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.Transparent;
        }
        void tbxAcceptDecimal(object sender, KeyPressEventArgs e)
        {

            char ch = e.KeyChar;
            // Rejects any character other than a digit, backspace or '.'; for example, typing '.'
            // into "12.5" is also rejected by the next check because a dot is already present.
            if (!Char.IsDigit(ch) && ch != 8 && ch != '.')//8=backspace
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        //Load
        private void FormRemarksAddEdit_Load(object sender, EventArgs e)
        {
            //Colors to textboxes, buttons
            Assign(this);
            populateComboBoxRemarkType();
            // An edit needs both a non-empty id and a matching row; otherwise Close is requested,
            // though the rest of this handler still runs.
            if (strFormType == "EDIT")
            {
                if (strID!="")
                {
                    System.Data.DataTable dt = RemarksClass.return_DataTable_get_Record_For_This_ID(strID);
                    if (dt!=null && dt.Rows.Count>0)
                    {
                        // The stored customer code replaces the one passed in, so the header and
                        // the update use the record's own customer.
                        strCustomerCode = dt.Rows[0]["CustomerCode"].ToString();
                        cbRemarkType.Text = dt.Rows[0]["RemarkType"].ToString();
                        rtbRemarks.Text = dt.Rows[0]["Remarks"].ToString();
                        // Setting this text raises TextChanged, which shows the reminder panel
                        // when the stored value is "YES".
                        cbReminder.Text = dt.Rows[0]["Reminder"].ToString();
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            // Shows the name followed by the code in brackets, e.g. "name(C01)" for code C01.
            getCustomerNameAndfillTextBox();
            cbRemarkType.Select();
        }

        private void tbxCustomerCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            //This is to avoid the person to edit customer code.
            e.Handled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (return_True_If_All_Entries_Are_Made())
            {
                if (strFormType == "EDIT")
                {
                    string strErr = "";
                    // The date is the local clock formatted dd/MM/yyyy. If the call returns false,
                    // no message is shown and the form stays open.
                    if (RemarksClass.return_True_If_Remarks_Edited_Scuccessfully(strCustomerCode,cbRemarkType.Text,rtbRemarks.Text,cbReminder.Text,"","",
                         FormMain.username, DateTime.Now.ToString("dd/MM/yyyy"), strID, ref strErr))
                    {
                        MessageBox.Show("Remark Updated successfully");
                        this.Close();
                    }
                }
                else
                {
                    string strErr = "";
                    // An empty id is passed for a new record. On success the form stays open for
                    // further entries.
                    if (RemarksClass.return_True_If_Remarks_Added_Successfully(strCustomerCode, cbRemarkType.Text, rtbRemarks.Text, cbReminder.Text, "", "",
                         FormMain.username, DateTime.Now.ToString("dd/MM/yyyy"),"", ref strErr))
                    {
                        MessageBox.Show("Remark Added Succesfully");
                        // Clears the inputs but keeps strCustomerCode, so the next remark goes to
                        // the same customer.
                        reset();
                    }
                }
                
            }
            
        }

        private void rtbRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbReminder.Select();
            }
        }

        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        private void cbRemarkType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                rtbRemarks.Select();
            }
        }
        private void cbReminder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Case-sensitive: only exactly "YES" shows the panel, so "yes" hides it.
            if (cbReminder.Text == "YES")
            { pnlRemindWhile.Visible = true; }
            else
            { pnlRemindWhile.Visible = false; }
        }

        private void cbReminder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When focus leaves the combo box, any text other than "YES" becomes "NO", including
            // blank text and "yes".
            if (cbReminder.Text != "YES")
            { cbReminder.Text = "NO"; }

        }

        private void cbReminder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The checkboxes are only stepped through when their panel is visible; otherwise
                // Enter jumps straight to Save.
                if (pnlRemindWhile.Visible)
                    chbRemindInPledgeScreen.Select();
                else
                    btnSave.Focus();
            }
        }

        private void chbRemindInPledgeScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chbRemindInRedemptionScreen.Select();
            }
        }

        private void chbRemindInRedemptionScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chbRemindInViewCustomerScreen.Select();
            }
        }

        private void chbRemindInViewCustomerScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }

        private void cbReminder_TextChanged(object sender, EventArgs e)
        {
            // Same toggle as SelectedIndexChanged, so text typed or set in code updates the panel
            // as well as list picks.
            if (cbReminder.Text == "YES")
            { pnlRemindWhile.Visible = true; }
            else
            { pnlRemindWhile.Visible = false; }
        }

        /// <summary>
        /// Shared by all three checkboxes, so each one is highlighted while it has focus.
        /// </summary>
        private void chbRemindInPledgeScreen_Enter(object sender, EventArgs e)
        {
            (sender as CheckBox).ForeColor = Color.Blue;
            (sender as CheckBox).BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Restores the default colours when the checkbox loses focus.
        /// </summary>
        private void chbRemindInPledgeScreen_Leave(object sender, EventArgs e)
        {
            (sender as CheckBox).ForeColor = Color.Black;
            (sender as CheckBox).BackColor = Color.Transparent;
        }

        private void btnSave_KeyDown(object sender, KeyEventArgs e)
        {
            // Up on Save returns focus to the last reminder checkbox.
            if (e.KeyCode==Keys.Up)
            {
                chbRemindInViewCustomerScreen.Select();
            }
        }

        private void reset()
        {
            cbRemarkType.Text="";
            rtbRemarks.Text="";
            // Clearing the reminder raises TextChanged, which hides the reminder panel.
            cbReminder.Text="";
            
            cbRemarkType.Select();
        }

        private void getCustomerNameAndfillTextBox()
        {
            tbxCustomerCode.Text = CustomersClass.getName(strCustomerCode) + "(" + strCustomerCode + ")";
        }
        private void populateComboBoxRemarkType()
        {
            List<string> lstRemarkTypes = new List<string>();
            lstRemarkTypes = RemarksClass.return_List_Of_RemarkTypes();
            // The list fills both the drop-down items and the custom autocomplete source. The
            // designer sets the autocomplete source to ListItems, so suggestions come from the
            // items.
            cbRemarkType.Items.AddRange(lstRemarkTypes.ToArray());
            cbRemarkType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbRemarkType.AutoCompleteCustomSource.AddRange(lstRemarkTypes.ToArray());
        }

        private bool return_True_If_All_Entries_Are_Made()
        {
            // Text made only of whitespace counts as empty. The reminder choice is not checked
            // here.
            if (cbRemarkType.Text.Trim() != "")
            {
                if (rtbRemarks.Text.Trim() != "")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
