/*
 * Runs a borderless dialog that either adds a payment method or edits an existing one, chosen by
 * the mode string given to the constructor. Load first makes sure a CASH method exists, adding it
 * if absent. It then sets up the form for ADD or EDIT and hooks Enter-key navigation and focus
 * colouring onto every text box in the control tree. The button handler uses the button caption as
 * the mode, validates the fields, asks for confirmation, calls PaymentMethodClass and closes on
 * success. Escape and the close link also close the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using PawnManagement;
using PawnManagement.Classes.PawnManagementClasses;
using MelbeRen;

namespace PawnManagement.Forms
{
    public partial class FormPaymentMethodAddEdit : Form
    {
        /// <summary>
        /// Load compares this with "ADD" and "EDIT". The parameterless constructor leaves it empty,
        /// which keeps the designer state with the button captioned "ADD", so a click takes the add
        /// path.
        /// </summary>
        string strFormType = "";
        /// <summary>
        /// The name being edited. It is used to load the current details, as the key for the
        /// update, and to allow saving without renaming.
        /// </summary>
        string strPaymentMethodOld = "";
        string strPaymentMethodNew = "";
        /// <summary>
        /// Receives error text from the PaymentMethodClass calls, which take it by ref.
        /// </summary>
        string strError = "";
        public FormPaymentMethodAddEdit()
        {
            InitializeComponent();
        }
        public FormPaymentMethodAddEdit(string strFORMTYPE, string strPAYMENTMETHODOLD)
        {
            // The fields are set before InitializeComponent, and Load reads them only after the
            // form is shown.
            strFormType = strFORMTYPE;
            strPaymentMethodOld = strPAYMENTMETHODOLD;
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form from any control, including a focused text box. The key is
            // still passed on to the base handler afterwards.
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks the control tree depth-first, descending into containers such as customPanel1 but
        /// not into a TextBox's own children. Each call adds handlers again, so it must run only
        /// once; Load is the only caller.
        /// </summary>
        void Assign(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is TextBox)
                {
                    TextBox tb = (TextBox)c;
                    tb.KeyDown += new KeyEventHandler(SELECTNEXTCONTROL);
                    tb.Enter += new EventHandler(textBox_Enter);
                    tb.Leave += new EventHandler(textBox_Leave);
                }
                else
                {
                    Assign(c);
                }
            }
        }
        void SELECTNEXTCONTROL(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves forward through tab stops, including nested ones, and wraps at the end.
                // With TabIndex 0, 1 and 6, Enter goes from name to details to the button. The
                // disabled old-name box is skipped.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        void textBox_Enter(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            // The black/yellow highlight marks the focused box. The Leave handler restores white
            // with dark blue text.
            textbox.BackColor = Color.Black;
            textbox.ForeColor = Color.Yellow;
        }
        void textBox_Leave(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            textbox.BackColor = Color.White;
            textbox.ForeColor = Color.DarkBlue;
        }

        private void FormPaymentMethodAddEdit_Load(object sender, EventArgs e)
        {
            // If CASH is missing and adding it fails, only a message is shown and loading
            // continues.
            if (!PaymentMethodClass.return_True_If_PaymentMethod_Exists("CASH"))
            {
                if (!PaymentMethodClass.return_True_If_addPaymentMethod_Success("CASH", "CASH", ref strError))
                {
                    MessageBox.Show("Cash payment not available and not able to add also.. Restart");
                }
            }
            if (strFormType == "ADD")
            {
                tbxPaymentMethod.Select();

            }
            if (strFormType == "EDIT")
            {
                lblPaymentMethodNameOld.Visible = true;
                tbxPaymentMethodNameOld.Visible = true;
                tbxPaymentMethod.Select();
                btnAddEdit.Text = "UPDATE";
                // In EDIT mode the details box is filled from the stored details of the old name.
                // The read-only old-name box shows which record is being changed.
                string strDetails = PaymentMethodClass.return_string_get_Details_ForThis_PaymentMethod(strPaymentMethodOld);
                tbxPaymentMethodNameOld.Text = strPaymentMethodOld; tbxDetails.Text = strDetails;
            }

            // Runs after the mode setup so that every text box, including the newly visible one,
            // gets the handlers.
            Assign(this);
        }

        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            try
            {
                

                // The caption set in Load acts as the mode flag. Changing the button text
                // elsewhere would change which path runs.
                if (btnAddEdit.Text == "UPDATE")
                {
                    if (ValidateFieldsEdit())
                    {
                        if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "EDIT", MessageBoxButtons.YesNo))
                        {
                            // A rename is refused when the new name already exists as another
                            // payment method; keeping the name changes only the details.
                            if (tbxPaymentMethod.Text.Trim() == strPaymentMethodOld || !PaymentMethodClass.return_True_If_PaymentMethod_Exists(tbxPaymentMethod.Text))
                            {
                                string strReturn = "";
                                strReturn=PaymentMethodClass.return_String_PaymentMethod_Successfully_Update(strPaymentMethodOld,
                                    tbxPaymentMethod.Text,  tbxDetails.Text, ref strError);
                                // "Done" is the only result treated as success. Any other string
                                // is shown to the user and the form still closes.
                                if (strReturn == "Done")
                                {
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(" Error.  Try again"+Environment.NewLine +strReturn);
                                    this.Close();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Already exists. Try new");
                            }
                        }
                    }

                }
                else if (btnAddEdit.Text == "ADD")
                {
                    if (ValidateFieldsAdd())
                    {
                        if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "ADD", MessageBoxButtons.YesNo))
                        {
                            // The form closes only when the add reports success. Otherwise focus
                            // returns to the name box for another try.
                            if (PaymentMethodClass.return_True_If_addPaymentMethod_Success(tbxPaymentMethod.Text,
                                 tbxDetails.Text, ref strError))
                                this.Close();
                            else
                            {
                                MessageBox.Show("Error while adding..Kindly retry");
                                tbxPaymentMethod.Select();
                            }
                         

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        private void llblClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        bool ValidateFieldsAdd()
        {
            // Both boxes upper-case their input and the value is trimmed, so typing "cash " is
            // also rejected as the reserved name. The first empty field gets focus and the check
            // fails.
            if ((tbxPaymentMethod.Text.Trim() != "") &&(tbxPaymentMethod.Text.Trim()!= "CASH"))
            {
               

                if (tbxDetails.Text.Trim() != "")
                {
                    return true;
                }
                else
                {
                    tbxDetails.Select();
                    return false;
                }
              
            }
            else
            {
                tbxPaymentMethod.Select();
                return false;
            }
           
        }
        bool ValidateFieldsEdit()
        {
            // Same rules as for adding, so an edit can neither rename a method to CASH nor leave
            // the name or details blank.
            if ((tbxPaymentMethod.Text.Trim() != "") && (tbxPaymentMethod.Text.Trim() != "CASH") )
            {


                if (tbxDetails.Text.Trim() != "")
                {
                    return true;
                }
                else
                {
                    tbxDetails.Select();
                    return false;
                }

            }
            else
            {
                tbxPaymentMethod.Select();
                return false;
            }

        }

    }
}
