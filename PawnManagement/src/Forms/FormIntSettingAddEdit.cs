/*
 * Edits one interest scheme record. The caller passes a mode (ADD, EDIT or VIEW) and a scheme name
 * through the constructor, and Load uses those two strings either to fill defaults or to pull the
 * stored record, then shows or locks controls to suit. Interest slabs, each an upto-months value
 * with a rate, are collected in dtInterestSlabs, which backs the grid. The Add and Delete buttons
 * change that table, and save or Update turn it into a JSON object keyed by the upto value. Saving
 * first runs return_True_If_All_Data_Entered, then passes the trimmed control texts to
 * IntSettingClass. Assign attaches the key filters, Enter-to-next-field and focus colours to every
 * input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExportToExcel11;
using PawnManagement.Classes;

using Newtonsoft.Json;

namespace PawnManagement.Forms
{
    public partial class FormIntSettingAddEdit : Form
    {
        /// <summary>
        /// Mode string set by the two-argument constructor. Load and btnSave_Click compare it to
        /// "ADD", "EDIT" and "VIEW"; with the default "" neither loading nor saving does any
        /// mode-specific work.
        /// </summary>
        string strFormType = "";
        /// <summary>
        /// Scheme key passed to IntSettingClass when fetching. In EDIT, the values "SIMPLE_INT" and
        /// "COMPOUND_INT" also decide which controls Load locks.
        /// </summary>
        string strInterestScheme = "";

        /// <summary>
        /// Backing table for the slab grid. It starts with no columns, gets Upto (int) and
        /// RateOfInterest (double) on the first Add, and is replaced wholesale by the table parsed
        /// from JSON in fetch_InterestScheme.
        /// </summary>
        DataTable dtInterestSlabs = new DataTable();

        public FormIntSettingAddEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used by callers that need a mode. The parameterless constructor leaves both strings
        /// empty, so Load then only wires handlers.
        /// </summary>
        public FormIntSettingAddEdit(string strFORMTYPE, string strINTEREST_SCHEME)
        {
            strFormType = strFORMTYPE;
            strInterestScheme = strINTEREST_SCHEME;
            InitializeComponent();
        }


        /// <summary>
        /// Escape closes the form from any focused control, matching the Close (Esc) link; the key
        /// still goes on to the base handling afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            bool rtn = base.ProcessCmdKey(ref msg, keyData);
            return rtn;
        }
        /// <summary>
        /// Opens the grid behind the right-clicked context menu in a FormDataGridView.
        /// SourceControl must be a DataGridView whose DataSource is a DataTable, or the casts
        /// throw.
        /// </summary>
        private void viewFullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsmItem = sender as ToolStripItem;
            if (tsmItem != null)
            {
                ContextMenuStrip owner = tsmItem.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    Control sourceControl = owner.SourceControl;
                    FormDataGridView fdrm = new FormDataGridView((DataTable)((DataGridView)sourceControl).DataSource, "BANK MASTER");
                    fdrm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// After a Yes confirmation and a folder choice, writes the menu's grid to the chosen
        /// folder as grid Name plus .xlsx, so folder X and grid dgvInterestSlabs give
        /// X\dgvInterestSlabs.xlsx.
        /// </summary>
        private void exportToExcelOption2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsmItem = sender as ToolStripItem;
            if (tsmItem != null)
            {
                ContextMenuStrip owner = tsmItem.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    Control sourceControl = owner.SourceControl;
                    if (DialogResult.Yes == MessageBox.Show("Export to Excell", "Are you sure ??", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        FolderBrowserDialog SaveDilog = new FolderBrowserDialog();
                        if (SaveDilog.ShowDialog() == DialogResult.OK)
                        {
                            CreateExcelFile.CreateExcelDocument(((((DataGridView)sourceControl) as DataGridView).DataSource as DataTable), SaveDilog.SelectedPath + @"\" + ((((DataGridView)sourceControl) as DataGridView).Name) + ".xlsx");
                        }
                    }
                }
            }
        }
        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Toggles the menu's grid between Fill, where columns stretch to the grid width, and
        /// DisplayedCells, where columns size to their visible content.
        /// </summary>
        private void wrapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsmItem = sender as ToolStripItem;
            if (tsmItem != null)
            {
                ContextMenuStrip owner = tsmItem.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    Control sourceControl = owner.SourceControl;
                    if (((sourceControl as DataGridView).AutoSizeColumnsMode) == DataGridViewAutoSizeColumnsMode.Fill)
                        ((sourceControl as DataGridView).AutoSizeColumnsMode) = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    else
                        ((sourceControl as DataGridView).AutoSizeColumnsMode) = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
        }
        /// <summary>
        /// Lets a combo box accept only keystrokes that keep its text a case-insensitive prefix of
        /// some item. Control characters pass untouched and every non-letter is refused.
        /// </summary>
        private void ComboBox_AcceptOnlyKeysInList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control characters (like Backspace)
            if (char.IsControl(e.KeyChar))
                return;

            // Allow navigation keys
            if (e.KeyChar == 13) // Enter
                return;

            // Block any input that is not a letter
            if (!char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            // If the character is a letter, check if appending it would match any item
            if (char.IsLetter(e.KeyChar))
            {
                ComboBox comboBox = (ComboBox)sender;
                // Predicts the text after the key lands: the selected part (often the
                // autocompleted tail) is replaced by the typed letter at the caret. Example: with
                // text "Y" and the caret after it, typing "e" gives "Ye", which prefixes "YES";
                // typing "o" gives "Yo", which prefixes nothing and is blocked.
                string newText = comboBox.Text.Remove(comboBox.SelectionStart, comboBox.SelectionLength)
                                                 .Insert(comboBox.SelectionStart, e.KeyChar.ToString());

                // Check if any item starts with the new text
                bool isMatch = comboBox.Items.Cast<string>().Any(item => item.StartsWith(newText, StringComparison.OrdinalIgnoreCase));

                // If no match is found, block the input
                if (!isMatch)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Key filter for whole-number boxes. Only digits and control keys such as Backspace get
        /// through, so a typed minus sign or dot never appears.
        /// </summary>
        private void tbxAcceptOnlyDigits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control characters (like Backspace)
            if (char.IsControl(e.KeyChar))
                return;

            // Allow only digits (0-9)
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true; // Prevent non-digit characters
                return;
            }
        }
        /// <summary>
        /// Key filter for the scheme name: letters, digits, underscore, whitespace and control keys
        /// pass, and anything else, such as '-' or '.', is dropped. The box's Upper casing turns
        /// letters into capitals.
        /// </summary>
        private void textBoxAcceptLettersAndDigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            char typedChar = e.KeyChar;

            // Check if the pressed key is a control key (e.g., Backspace)
            if (char.IsControl(typedChar) || char.IsLetterOrDigit(typedChar) || typedChar == '_' || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false; // Allow the character to be entered

            }
            else
            {
                // Prevent the character from being entered
                e.Handled = true;
            }
        }
        /// <summary>
        /// Key filter for the rate box: digits, Backspace (code 8) and a single dot pass, and every
        /// other control key is refused. The second check runs even after the first, so with text
        /// "12.5" a further '.' is refused.
        /// </summary>
        private void tbxAcceptDecimal(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow digits, backspace, and one decimal point
            if (!Char.IsDigit(ch) && ch != 8 && ch != '.')
            {
                e.Handled = true;
            }

            // Check if there is already a decimal point, and prevent adding another
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }




        /// <summary>
        /// Walks the control tree depth-first. Each TextBox and ComboBox gets Enter-to-next and
        /// focus-colour handlers, and each Button gets hover and focus colours; any other control,
        /// such as a panel, is searched for children. Load calls it once; a second call would
        /// attach every handler again.
        /// </summary>
        private void Assign(Control control)
        {

            foreach (Control c in control.Controls)
            {
                if (c is TextBox)
                {
                    TextBox txt = (TextBox)c;
                    txt.KeyDown += new KeyEventHandler(SELECTNEXTCONTROL);
                    txt.Enter += textBox_Enter;
                    txt.Leave += textBox_Leave;
                }
                else if (c is ComboBox)
                {
                    ComboBox cb = (ComboBox)c;
                    cb.KeyDown += new KeyEventHandler(SELECTNEXTCONTROL);
                    cb.Enter += comboBox_Enter;
                    cb.Leave += comboBox_Leave;
                }
                else if (c is Button)
                {
                    Button btn = (Button)c;
                    btn.Enter += btn_Enter;
                    btn.Leave += btn_Leave;
                    btn.MouseEnter += btn_MouseEnter;
                    btn.MouseLeave += btn_MouseLeave;
                }
                else
                {
                    Assign(c);
                }
            }
        }
        /// <summary>
        /// Enter moves focus forward through tab stops, descending into nested panels and wrapping
        /// from the last control to the first.
        /// </summary>
        private void SELECTNEXTCONTROL(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl((Control)sender, true, true, true, true);

            }
        }
        /// <summary>
        /// Focused text boxes show yellow on black; textBox_Leave restores white with dark blue
        /// text. The combo handlers below do the same.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox currentBox = sender as TextBox;
            currentBox.BackColor = Color.Black;
            currentBox.ForeColor = Color.Yellow;
        }
        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox currentBox = sender as TextBox;
            currentBox.BackColor = Color.White;
            currentBox.ForeColor = Color.DarkBlue;
        }
        private void comboBox_Enter(object sender, EventArgs e)
        {
            ComboBox currentBox = sender as ComboBox;
            currentBox.BackColor = Color.Black;
            currentBox.ForeColor = Color.Yellow;
        }
        private void comboBox_Leave(object sender, EventArgs e)
        {
            ComboBox currentBox = sender as ComboBox;
            currentBox.BackColor = Color.White;
            currentBox.ForeColor = Color.DarkBlue;
        }
        /// <summary>
        /// Buttons turn NavajoWhite on keyboard focus or mouse hover and go Transparent on the
        /// matching leave events.
        /// </summary>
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


        /// <summary>
        /// Assign runs first so every mode gets the key and colour handlers; the mode string then
        /// picks defaults or loads the record.
        /// </summary>
        private void FormIntSettingAddEdit_Load(object sender, EventArgs e)
        {
            Assign(this);

            if (strFormType == "ADD")
            {
                tbxScheme.Select();
                lblTitle.Text = "Interest Scheme - ADD";
                // ADD defaults: index 0 selects YES in the yes/no lists and the first days rule,
                // while index 1 sets compound interest to NO. Both compounding values start at 12.
                cbMinimumOneMonthInterest.SelectedIndex = 0;
                cbReduceFirstMonthInterest.SelectedIndex = 0;
                cbNumberOfDaysToNumberOfMonthsSetting.SelectedIndex = 0;
                cbCalculateCompoundInterest.SelectedIndex = 1;
                tbxStartCompoundingAfter.Text = "12";
                tbxCompoundingInterval.Text = "12";
                cbReduceInterestForPartPayment.SelectedIndex = 0;
            }
            else if (strFormType == "EDIT")
            {
                lblTitle.Text = "Interest Scheme - EDIT";
                // The controls are filled before they are locked. A scheme name other than
                // SIMPLE_INT or COMPOUND_INT gets the loaded values with every control left as
                // designed.
                fetch_InterestScheme();

                if (strInterestScheme == "SIMPLE_INT")
                {
                    // SIMPLE_INT keeps its name and compounding fields fixed and hides the whole
                    // slab panel, so only the remaining yes/no and days rules can be changed.
                    tbxScheme.Enabled = false;
                    btnSave.Enabled = true;
                    btnSave.Visible = true;
                    lblRateOfInterest.Visible = false;
                    tbxRateOfInterest.Visible = false;
                    lblUptoMonths.Visible = false;
                    tbxUpto.Visible = false;
                    btnAddInterestSlab.Visible = false;
                    btnDeleteInterestSlab.Visible = false;
                    cbCalculateCompoundInterest.Enabled = false;
                    tbxStartCompoundingAfter.Enabled = false;
                    tbxCompoundingInterval.Enabled = false;
                    pnlInterestSlabs.Visible = false;
                    pnlInterestSlabs.Enabled = false;
                }
                else if (strInterestScheme == "COMPOUND_INT")
                {
                    // COMPOUND_INT differs from SIMPLE_INT only in leaving the three compounding
                    // controls enabled.
                    tbxScheme.Enabled = false;
                    btnSave.Enabled = true;
                    btnSave.Visible = true;
                    lblRateOfInterest.Visible = false;
                    tbxRateOfInterest.Visible = false;
                    lblUptoMonths.Visible = false;
                    tbxUpto.Visible = false;
                    btnAddInterestSlab.Visible = false;
                    btnDeleteInterestSlab.Visible = false;
                    cbCalculateCompoundInterest.Enabled = true;
                    tbxStartCompoundingAfter.Enabled = true;
                    tbxCompoundingInterval.Enabled = true;
                    pnlInterestSlabs.Visible = false;
                    pnlInterestSlabs.Enabled = false;
                }
            }
            else if (strFormType == "VIEW")
            {
                lblTitle.Text = "Interest Scheme - VIEW";
                fetch_InterestScheme();
                // VIEW hides Save and the slab entry fields, keeps the grid visible and makes the
                // compounding boxes read-only. btnSave_Click does nothing for this mode anyway.
                tbxScheme.Enabled = true;
                btnSave.Enabled = false;
                btnSave.Visible = false;
                lblRateOfInterest.Visible = false;
                tbxRateOfInterest.Visible = false;
                lblUptoMonths.Visible = false;
                tbxUpto.Visible = false;
                btnAddInterestSlab.Visible = false;
                btnDeleteInterestSlab.Visible = false;
                tbxStartCompoundingAfter.ReadOnly = true;
                tbxCompoundingInterval.ReadOnly = true;
            }
            else
            {

            }
        }




        /// <summary>
        /// Validation must pass first; then ADD inserts and EDIT updates. The call to Update binds
        /// to this class's private Update, which hides Control.Update of the same signature.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (return_True_If_All_Data_Entered())
            {
                if (strFormType == "ADD")
                {
                    save();
                }
                else if (strFormType == "EDIT")
                {
                    Update();
                }
            }
        }
        /// <summary>
        /// Adds one slab after checking that Upto is a positive integer and the rate a positive
        /// decimal. If a check fails, focus returns to the offending box and the table is left
        /// untouched.
        /// </summary>
        private void btnAddInterestSlab_Click(object sender, EventArgs e)
        {
            if (tbxUpto.Text.Trim() != ""
                && StringClass.IsOnlyInteger(tbxUpto.Text.Trim())
                && int.Parse(tbxUpto.Text.Trim()) > 0)
            {
                double dblRate;
                if (tbxRateOfInterest.Text.Trim() != ""
                   && StringClass.IsPositiveDecimal(tbxRateOfInterest.Text.Trim(), out dblRate))
                {

                    // Columns are created lazily, so a fresh ADD form gets them on the first
                    // click; a table loaded from JSON already has its own.
                    if (dtInterestSlabs.Columns.Count == 0)
                    {
                        dtInterestSlabs.Columns.Add("Upto", typeof(int));
                        dtInterestSlabs.Columns.Add("RateOfInterest", typeof(double));
                    }

                    // Adding is allowed while the table holds 0 to 3 rows, giving at most four
                    // slabs. Rows.Count also counts rows that Delete only marked.
                    if (dtInterestSlabs.Rows.Count <= 3)
                    {
                        // Specify the value you want to check
                        var valueToCheck = tbxUpto.Text.Trim();

                        // Check if the value already exists in the column
                        bool valueExists = dtInterestSlabs.AsEnumerable()
                                                           .Any(row => row["upto"].ToString() == valueToCheck);

                        if (!valueExists)
                        {
                            // The strings are converted to the column types on insert. Sorting the
                            // DefaultView, not the rows, orders the grid: adding 12 then 3 shows 3
                            // first, while Rows stays in the order 12, 3.
                            dtInterestSlabs.Rows.Add(valueToCheck, tbxRateOfInterest.Text.Trim());
                            dtInterestSlabs.DefaultView.Sort = "Upto ASC";
                        }

                    }

                    // Rebinding happens even when the row was refused as a duplicate or over the
                    // limit, so those cases end silently.
                    dgvInterestSlabs.DataSource = dtInterestSlabs;

                }
                else
                {
                    tbxRateOfInterest.Select();
                }
            }
            else
            {
                tbxUpto.Select();
            }
        }
        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }
        private void btnDeleteInterestSlab_Click(object sender, EventArgs e)
        {

            // Nothing happens without a current grid row, or when that row isn't bound to a
            // DataRowView.
            if (dgvInterestSlabs.CurrentRow == null) return;

            DataRowView drv = dgvInterestSlabs.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;


            // Show confirmation dialog
            var result = MessageBox.Show("Delete the selected row?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.No) return;


            drv.Row.Delete();          // marks as Deleted
            // The default view hides deleted rows, so the grid drops the row at once. Reapplying
            // the sort keeps the remaining slabs in ascending Upto order.
            dtInterestSlabs.DefaultView.Sort = "Upto ASC";
        }


        /// <summary>
        /// Loads the stored record for strInterestScheme into the controls and replaces
        /// dtInterestSlabs with the table parsed from its RateOfInterestSlabs JSON. With no table
        /// or no rows, the controls keep their designer values.
        /// </summary>
        private void fetch_InterestScheme()
        {
            DataTable dt = PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_DataTable_get_Record_For_This_Scheme(strInterestScheme);
            if (dt != null && dt.Rows.Count > 0)
            {
                tbxScheme.Text = dt.Rows[0]["InterestScheme"].ToString();
                // A stored value that is not in a combo's list stays as plain text and fails the
                // Items.Contains check in validation.
                cbMinimumOneMonthInterest.Text = dt.Rows[0]["MinimumOneMonthInterest"].ToString();
                cbReduceFirstMonthInterest.Text = dt.Rows[0]["ReduceFirstMonthInterest"].ToString();
                cbNumberOfDaysToNumberOfMonthsSetting.Text = dt.Rows[0]["daysInterestSetting"].ToString();
                cbCalculateCompoundInterest.Text = dt.Rows[0]["CalculateCompoundInterest"].ToString();
                tbxStartCompoundingAfter.Text = dt.Rows[0]["StartCompoundingAfter"].ToString();
                tbxCompoundingInterval.Text = dt.Rows[0]["CompoundingInterval"].ToString();
                cbReduceInterestForPartPayment.Text = dt.Rows[0]["ReduceInterestForPartPayment"].ToString();
                dtInterestSlabs = PawnManagement.Classes.PawnManagementClasses.jsonManager.getDtatableForThisJsonString((dt.Rows[0]["RateOfInterestSlabs"].ToString()));
                dgvInterestSlabs.DataSource = dtInterestSlabs;
            }
        }
        /// <summary>
        /// Flattens the slab table into a dictionary keyed by the Upto text, serializes it to JSON
        /// and passes it with the trimmed field texts to the add call. Example: rows (3, 1.5) and
        /// (12, 2) give {"3":1.5,"12":2.0}.
        /// </summary>
        private void save()
        {
            Dictionary<string, double> dictionary = new Dictionary<string, double>();

            // Populate the dictionary with key-value pairs from the data table
            foreach (DataRow row in dtInterestSlabs.Rows)
            {
                string key = row["upto"].ToString();
                double value = Convert.ToDouble(row["rateofinterest"]);

                // Indexer assignment lets a repeated key overwrite the earlier rate instead of
                // throwing. Keys follow Rows order, which is insertion order, not the grid's
                // sorted order.
                dictionary[key] = value;
            }

            // Serialize the dictionary to JSON
            string jsonString = JsonConvert.SerializeObject(dictionary);
            string strMsg = "";
            // Success shows a message and closes the form; on false nothing is shown and the form
            // stays open with its entries.
            if (PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_True_If_IntSetting_Added_Successfully(
                 tbxScheme.Text.Trim(),
            cbMinimumOneMonthInterest.Text.Trim(),
            cbReduceFirstMonthInterest.Text.Trim(),
            cbNumberOfDaysToNumberOfMonthsSetting.Text.Trim(),
            cbCalculateCompoundInterest.Text.Trim(),
            tbxStartCompoundingAfter.Text.Trim(),
            tbxCompoundingInterval.Text.Trim(),
            cbReduceInterestForPartPayment.Text.Trim(),
            jsonString,
             "N",
            ref strMsg
                ))
            {
                MessageBox.Show("Interest Scheme Added successfully");
                Close();
            }
        }
        /// <summary>
        /// Uses the same slab serialization as save and sends it to the edit call with the same
        /// field order, but without the extra "N" argument.
        /// </summary>
        private void Update()
        {
            Dictionary<string, double> dictionary = new Dictionary<string, double>();

            // Populate the dictionary with key-value pairs from the data table
            foreach (DataRow row in dtInterestSlabs.Rows)
            {
                string key = row["upto"].ToString();
                double value = Convert.ToDouble(row["rateofinterest"]);

                dictionary[key] = value;
            }

            // Serialize the dictionary to JSON
            string jsonString = JsonConvert.SerializeObject(dictionary);
            string strMsg = "";
            if (PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_True_If_IntSetting_Edited_Scuccessfully(
                 tbxScheme.Text.Trim(),
            cbMinimumOneMonthInterest.Text.Trim(),
            cbReduceFirstMonthInterest.Text.Trim(),
            cbNumberOfDaysToNumberOfMonthsSetting.Text.Trim(),
            cbCalculateCompoundInterest.Text.Trim(),
            tbxStartCompoundingAfter.Text.Trim(),
            tbxCompoundingInterval.Text.Trim(),
            cbReduceInterestForPartPayment.Text.Trim(),
            jsonString,
            ref strMsg
                ))
            {
                MessageBox.Show("Interest Scheme Updated successfully");
                Close();
            }
        }
        /// <summary>
        /// Trims the scheme name when focus leaves the box, so the displayed name matches what save
        /// and validation send.
        /// </summary>
        private void tbxScheme_Validating(object sender, CancelEventArgs e)
        {
            tbxScheme.Text = tbxScheme.Text.Trim();
        }


        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, focusing that control and
        /// returning false.
        /// </summary>
        private bool return_True_If_All_Data_Entered()
        {
            if (tbxScheme.Text.Trim() != "")
            {
                // The non-short-circuit | evaluates both sides, but each side's && skips the
                // lookup unless its mode matches, so at most one name query runs. ADD needs a new
                // name and EDIT an existing one; any other mode fails here.
                if ((strFormType == "ADD" && !PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_True_If_SchemeName_Exists(tbxScheme.Text.Trim()))
                    | (strFormType == "EDIT" && PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_True_If_SchemeName_Exists(tbxScheme.Text.Trim())))
                {
                    // Items.Contains needs an exact list entry, so partly typed combo text is
                    // refused.
                    if (cbReduceFirstMonthInterest.Items.Contains(cbReduceFirstMonthInterest.Text))
                    {
                        if (cbMinimumOneMonthInterest.Items.Contains(cbMinimumOneMonthInterest.Text))
                        {
                            if (cbNumberOfDaysToNumberOfMonthsSetting.Items.Contains(cbNumberOfDaysToNumberOfMonthsSetting.Text))
                            {
                                if (cbReduceInterestForPartPayment.Items.Contains(cbReduceInterestForPartPayment.Text))
                                {
                                    if (cbCalculateCompoundInterest.Items.Contains(cbCalculateCompoundInterest.Text))
                                    {
                                        // Both compounding numbers are checked even when compound
                                        // interest is NO.
                                        if (tbxStartCompoundingAfter.Text.Trim() != "" && StringClass.IsOnlyInteger(tbxStartCompoundingAfter.Text.Trim()))
                                        {
                                            if (tbxCompoundingInterval.Text.Trim() != "" && StringClass.IsOnlyInteger(tbxCompoundingInterval.Text.Trim()))
                                            {
                                                return true;
                                            }
                                            else { tbxCompoundingInterval.Select(); return false; }
                                        }
                                        else { tbxStartCompoundingAfter.Select(); return false; }
                                    }
                                    else { cbCalculateCompoundInterest.Select(); return false; }
                                }
                                else { cbReduceInterestForPartPayment.Select(); return false; }
                            }
                            else { cbNumberOfDaysToNumberOfMonthsSetting.Select(); return false; }
                        }
                        else { cbMinimumOneMonthInterest.Select(); return false; }
                    }
                    else { cbReduceFirstMonthInterest.Select(); return false; }
                }
                else { tbxScheme.Select(); return false; }
            }
            else { tbxScheme.Select(); return false; }
        }


    }
}
