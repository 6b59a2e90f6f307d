/*
 * Lets the user add a new message template or edit an existing one, chosen by the name and form
 * type given to the constructor. On load, the purpose list is filled, Enter and focus handlers are
 * wired onto text boxes, and in edit mode the stored record is read into the fields. Choosing the
 * one purpose compared against in the selection handler reveals placeholder links that insert
 * their own text at the caret, plus a link that checks placeholders against a fixed allowed set.
 * The button runs a chain of checks before saving through SmsTemplateClass, then clears the
 * fields.
 */
using Glass;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    public partial class FormSmsTemplateAddUpdate : Form
    {
        /// <summary>
        /// Name of the template being edited; in edit mode it is the lookup key for fetchTemplate
        /// and editSmsTemplate, and it is not changed after a save.
        /// </summary>
        private string strTemplateName = "";
        private PawnManagement.Classes.enumFormtype enumFormType;
        /// <summary>
        /// Only stores its arguments; everything that reads them runs later in the Load handler.
        /// </summary>
        public FormSmsTemplateAddUpdate(string strTEMPLATENAME, enumFormtype enumFORMTYPE)
        {
            InitializeComponent();

            enumFormType = enumFORMTYPE;
            strTemplateName = strTEMPLATENAME;

        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //to close when clicked on Esc
            if (keyData == Keys.Escape) Close();
            // Escape closes the form but the key is still passed on to the base handler, whose
            // result is returned.
            bool result = base.ProcessCmdKey(ref msg, keyData);
            return result;
        }
        //to move to next text box when clicked on enter
        //and toggle color of the text boxes
        private void Assign(Control control)
        {
            // Walks the control tree depth first, so text boxes inside panel1 and panel2 are
            // reached. A TextBox is wired and not descended into. The template editor is a
            // RichTextBox, not a TextBox, so it gets none of these handlers. Each call adds
            // handlers again, so this should run once.
            foreach (Control item in control.Controls)
            {
                if (item is TextBox)
                {
                    TextBox t = (TextBox)item;
                    t.KeyDown += new KeyEventHandler(SELECTNEXTCONTROL);
                    t.Enter += new EventHandler(textBox_Enter);
                    t.Leave += new EventHandler(textBox_Leave);
                    continue;
                }
                Assign(item);
            }
        }

        private void SELECTNEXTCONTROL(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves forward through tab-stop controls, including nested ones, wrapping from
                // the last control back to the first.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            textBox.BackColor = Color.DarkBlue;
            textBox.ForeColor = Color.White;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // Leaving sets white, not the Linen colour set in the designer, so a box stays white
            // after it has first been focused.
            textBox.BackColor = Color.White;
            textBox.ForeColor = Color.DarkBlue;
        }

        //reset
        private void reset()
        {
            tbxTemplate.Text = "";
            tbxTemplateName.Text = "";
            cbPurpose.Text = "";
        }
        #region -UPDATE-
        private void populateComboBox()
        {
            // Must run before fetchTemplate so the stored purpose can match an item in this
            // drop-down-only list.
            cbPurpose.Items.AddRange(SmsTemplatePurposeClass.List_Of_TemplatePurpose);
        }
        private void fetchTemplate()
        {
            // Only the first matching row is used; if nothing is found the fields keep their
            // current values.
            DataTable dt = SmsTemplateClass.getTheRecordsBasedOnThisColumn("TemplateName", strTemplateName);
            if (dt != null && dt.Rows.Count > 0)
            {
                tbxTemplateName.Text = dt.Rows[0]["TemplateName"].ToString();
                tbxTemplate.Text = dt.Rows[0]["Template"].ToString();
                // Setting the text selects the matching item, which raises
                // cbPurpose_SelectedIndexChanged and can reveal the placeholder links.
                cbPurpose.Text = dt.Rows[0]["Purpose"].ToString();
            }
        }
        #endregion
        #region -WATSAPP VALIDATION-
        private bool ValidateTemplate()
        {
            // AUCTIONCHARGES is accepted here although no link inserts it.
            HashSet<string> AllowPlaceholders = new HashSet<string>
            {
              "BILLNUMBER", "AMOUNT", "BILLDATE", "NETWEIGHT","ARTICLES", "DUEDATE", "AUCTIONDATE","AUCTIONCHARGES"
            };
            var invalid = StringClass.ValidateTemplate(tbxTemplate.Text, AllowPlaceholders);

            if (invalid.Any())
            {
                // On failure the reason is shown only in the label, which is visible just while
                // the special purpose is selected. The method returns false.
                lblValidateTemplate.Text = "Invalid Template : " + string.Join(" , ",invalid);
            }
            else
            {
                MessageBox.Show("Template is valid ✅");
                return true;
            }
            return false;
        }
        #endregion
        private void FormSmsTemplateAddUpdate_Load(object sender, EventArgs e)
        {
            Assign(this);
            populateComboBox();
            if (enumFormType == enumFormtype.ADD)
            {
                btnAddEdit.Text = "ADD";
            }
            else if (enumFormType == enumFormtype.EDIT)
            {
                btnAddEdit.Text = "UPDATE";
                fetchTemplate();
            }
        }

        /// <summary>
        /// Checks run in this order: name not taken, then all three fields filled after trimming,
        /// then purpose present in the list, then a Yes on the confirmation. Failing the purpose
        /// check only moves focus to the list, with no message.
        /// </summary>
        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            if (enumFormType == enumFormtype.ADD)
            {
                // The duplicate check runs before the emptiness check, so an empty name is first
                // looked up as a name.
                if (!SmsTemplateClass.checkIfTemplateNameAlreadyExists(tbxTemplateName.Text.Trim()))
                {
                    if (tbxTemplateName.Text.Trim() != "" && tbxTemplate.Text.Trim() != "" && cbPurpose.Text.Trim() != "")
                    {
                        if (cbPurpose.Items.Contains(cbPurpose.Text))
                        {
                            if (DialogResult.Yes == MessageBox.Show("Are you sure", "ADD", MessageBoxButtons.YesNo))
                            {
                                // The current user and time are passed twice; the "N" flag is
                                // passed the same way in edit mode.
                                SmsTemplateClass.addSmsTemplate(cbPurpose.Text, tbxTemplateName.Text, tbxTemplate.Text,
                                                                                "N", FormMain.username, DateTime.Now, FormMain.username, DateTime.Now);
                                reset();
                            }
                        }
                        else
                        {
                            cbPurpose.Select();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Fill all the data");
                    }
                }
                else
                {
                    MessageBox.Show("Ledger Type alraeady Exists..Duplicate types cannot be created");
                }
            }
            else if (enumFormType == enumFormtype.EDIT)
            {
                // A rename is allowed only when the new name is free. Example: editing "A" and
                // typing "A" passes; typing "B" passes only if "B" does not already exist.
                if ((strTemplateName == tbxTemplateName.Text.Trim()) || (strTemplateName != tbxTemplateName.Text.Trim() && !SmsTemplateClass.checkIfTemplateNameAlreadyExists(tbxTemplateName.Text.Trim())))
                {
                    if (tbxTemplateName.Text.Trim() != "" && tbxTemplate.Text.Trim() != "" && cbPurpose.Text.Trim() != "")
                    {
                       if (cbPurpose.Items.Contains(cbPurpose.Text))
                        {
                            
                            if (DialogResult.Yes == MessageBox.Show("Are you sure", "ADD", MessageBoxButtons.YesNo))
                            {
                                // The original name identifies the record and the typed name is
                                // the new value, so a rename is one call.
                                SmsTemplateClass.editSmsTemplate(cbPurpose.Text, strTemplateName, tbxTemplateName.Text,tbxTemplate.Text,
                                                                                "N", FormMain.username, DateTime.Now, FormMain.username, DateTime.Now);
                                // strTemplateName still holds the old name after this, so a second
                                // update from the same window looks up that old name.
                                reset();
                            }
                        }
                        else
                        {
                            cbPurpose.Select();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Fill all the data");
                    }
                }
                else
                {
                    MessageBox.Show("Template Name alraeady Exists..Duplicate types cannot be created");
                }
            }
        }
        private void cbPurpose_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddEdit.Select();
            }
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region -GET LINKED LABELS-
        private void cbPurpose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only this exact purpose text shows the validation and placeholder links; any other
            // selection hides them again.
            if (cbPurpose.Text == "WATSAPP INTIMATION TEXT")
            {
                lblValidateTemplate.Visible = true;
                llblValidateTemplate.Visible = true;

                llblBillNumber.Visible = true;
                llblBillDate.Visible = true;
                llblAmount.Visible = true;
                llblArticles.Visible = true;
                llblNetWeight.Visible = true;
                llblDueDate.Visible = true;
                llblAuctionDate.Visible = true;
                lblInsertPlaceholders.Visible = true;
            }
            else
            {
                lblValidateTemplate.Visible = false;
                llblValidateTemplate.Visible = false;

                llblBillNumber.Visible = false;
                llblBillDate.Visible = false;
                llblAmount.Visible = false;
                llblArticles.Visible = false;
                llblNetWeight.Visible = false;
                llblDueDate.Visible = false;
                llblAuctionDate.Visible = false;
                lblInsertPlaceholders.Visible = false;
            }

            
        }

        private void llblValidateTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The result is discarded here; saving never depends on validation.
            ValidateTemplate();

        }

        /// <summary>
        /// The designer connects every placeholder link to this handler, so it inserts the text of
        /// whichever link was clicked.
        /// </summary>
        private void llblBillNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel clickedLink = (LinkLabel)sender;
            tbxTemplate.Focus();
            // Focusing first puts the caret back in the editor; setting SelectedText then replaces
            // any selection or inserts at the caret.
            tbxTemplate.SelectedText = clickedLink.Text.ToString();
            
        }
        #endregion
    }
}
