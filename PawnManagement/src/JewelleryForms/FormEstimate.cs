/*
 * Keeps one estimate per company and number on screen, with the company box steering everything:
 * each change of it, including the first pick on Load, resets to a fresh number. Leaving the
 * number box reloads a stored estimate, and ending a grid edit fills defaults and recomputes that
 * row. Save and Delete both build parallel lists of statements and parameter lists, deletes first,
 * and hand them to SQLHelper.RunTransaction as one batch. A saved estimate is then read back for
 * printing before the screen resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using PawnManagement.Classes.JewelleryClasses;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Jewellery > Estimate and the Estimate Bill button: a jewellery estimate of the chosen company,
    /// its customer and its lines (EstimateClass, EstimateParticularsClass). A new estimate takes the
    /// next number; typing an existing number loads it, and Save then replaces it. A line's rate,
    /// making charge and wastage start from the last ones used for its particulars, and its amount
    /// is (weight + wastage) x rate + making charge, less the discount, with the wastage a weight or
    /// a percentage of the weight as the estimate settings say. After saving, the estimate is printed
    /// as the estimate settings say, on the estimate joined with its lines.
    /// </summary>
    public class FormEstimate : Form
    {
        private Panel pnlMain;
        private CSharpCustomPanelControl.CustomPanel customPanelSelectCompany;
        private Label lblCompanyCode;
        private ComboBox cbCompanyCode;
        private Label lblEstimateNumber;
        private TextBox tbxEstimateNumber;
        private Label lblEstimateDate;
        private TextBox tbxEstimateDate;
        private Label lblCustomerName;
        private TextBox tbxCustomerName;
        private Label lblAddress;
        private TextBox tbxAddress;
        private Label lblMobileNumber;
        private TextBox tbxMobileNumber;
        private DataGridView dgvParticulars;
        private Glass.GlassButton btnNew;
        private Glass.GlassButton btnSave;
        private Glass.GlassButton btnDelete;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParticulars;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWastage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMakingCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinalAmount;

        public FormEstimate(FormMain mainForm)
        {
            InitializeComponent();
        }

        private void FormEstimate_Load(object sender, EventArgs e)
        {
            // The Action choices are the values of every public field of Actions. orderOf maps a
            // chosen value back through the field's name, so each Actions constant needs a
            // like-named Order constant or its lines get an empty order.
            colAction.Items.AddRange(typeof(Actions).GetFields().Select(f => f.GetValue(null)).ToArray());
            cbCompanyCode.Items.AddRange(Jewellery.CompanyDetailsClass.getCompanyNames().ToArray());
            // Setting the index raises SelectedIndexChanged, which starts a new estimate; with no
            // companies the number box stays empty.
            if (cbCompanyCode.Items.Count > 0) cbCompanyCode.SelectedIndex = 0;
        }

        private void cbCompanyCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            newEstimate();
        }

        void newEstimate()
        {
            // The stored maximum must parse as an int; a maximum of "41" gives 42.
            tbxEstimateNumber.Text = (int.Parse(EstimateClass.return_string_get_Max_Of_EstimateNumber(cbCompanyCode.Text)) + 1).ToString();
            tbxEstimateDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            tbxCustomerName.Text = tbxAddress.Text = tbxMobileNumber.Text = "";
            dgvParticulars.Rows.Clear();
        }

        /// <summary>
        /// Runs whenever focus leaves the box, even unchanged. A number with no stored estimate
        /// changes nothing on screen, so the shown header and lines stay and Save writes them under
        /// that number.
        /// </summary>
        private void tbxEstimateNumber_Leave(object sender, EventArgs e)
        {
            DataTable dt = EstimateClass.getAllTheRecordsBasedOnEstimateNumber(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim());
            if (dt == null || dt.Rows.Count == 0) return;
            DateTime dtEstimate;
            tbxEstimateDate.Text = DateTime.TryParse(dt.Rows[0]["EstimateDate"].ToString(), out dtEstimate) ? dtEstimate.ToString("dd/MM/yyyy") : "";
            tbxCustomerName.Text = dt.Rows[0]["CustomerName"].ToString();
            tbxAddress.Text = dt.Rows[0]["Address"].ToString();
            tbxMobileNumber.Text = dt.Rows[0]["MobileNumber"].ToString();
            dgvParticulars.Rows.Clear();
            foreach (DataRow dr in EstimateParticularsClass.getAllTheRecordsBasedOnEstimateNumber(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim()).Rows)
                dgvParticulars.Rows.Add(dr["ActionAction"], dr["Particulars"], dr["Weight"], dr["Wastage"], dr["MakingCharge"], dr["Rate"], dr["Amount"], dr["Discount"], dr["FinalAmount"]);
        }

        /// <summary>
        /// Null, blank or non-numeric cells count as 0; text is parsed with the current culture.
        /// </summary>
        static double number(object value)
        {
            double dbl;
            return value != null && double.TryParse(value.ToString(), out dbl) ? dbl : 0;
        }

        private void dgvParticulars_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellCollection cells = dgvParticulars.Rows[e.RowIndex].Cells;
            // Defaults are fetched only when the Particulars cell itself was edited, and only into
            // empty cells, so typed values survive a later change of particulars.
            if (dgvParticulars.Columns[e.ColumnIndex] == colParticulars && cells["colParticulars"].Value != null)
            {
                string strParticulars = cells["colParticulars"].Value.ToString();
                if (cells["colRate"].Value == null) cells["colRate"].Value = EstimateParticularsClass.return_string_get_Rate_For_This_Particulars(cbCompanyCode.Text, strParticulars);
                if (cells["colMakingCharge"].Value == null) cells["colMakingCharge"].Value = EstimateParticularsClass.return_string_get_MakingCharge_For_This_Particulars(cbCompanyCode.Text, strParticulars);
                if (cells["colWastage"].Value == null) cells["colWastage"].Value = EstimateParticularsClass.return_string_get_Wastage_For_This_Particulars(cbCompanyCode.Text, strParticulars);
            }
            double dblWeight = number(cells["colWeight"].Value), dblRate = number(cells["colRate"].Value);
            // Until both weight and rate are non-zero, the amounts are left as they were.
            if (dblWeight == 0 || dblRate == 0) return;
            double dblWastage = number(cells["colWastage"].Value);
            // Example: weight 10, wastage 8, rate 5000, making 200. As a percentage the wastage is
            // 0.8 and the amount is 10.8 x 5000 + 200 = 54200. Otherwise 8 is a weight and the
            // amount is 18 x 5000 + 200 = 90200.
            if (FormMain.strWastageCalculationType == "PERCENTAGE") dblWastage = dblWeight * dblWastage / 100;
            double dblAmount = Math.Round((dblWeight + dblWastage) * dblRate + number(cells["colMakingCharge"].Value), 2);
            cells["colAmount"].Value = dblAmount.ToString();
            // A discount of 200 on 54200 gives 54000; the final amount is not rounded again.
            cells["colFinalAmount"].Value = (dblAmount - number(cells["colDiscount"].Value)).ToString();
        }

        /// <summary>
        /// A line's sort order is the Order constant named as its action's Actions constant.
        /// </summary>
        static string orderOf(string strAction)
        {
            // A value that no Actions field holds, or a field with no Order counterpart, gives an
            // empty order.
            FieldInfo action = typeof(Actions).GetFields().FirstOrDefault(f => (string)f.GetValue(null) == strAction);
            FieldInfo order = action == null ? null : typeof(Order).GetField(action.Name);
            return order == null ? "" : (string)order.GetValue(null);
        }

        static string text(DataGridViewRow row, string strColumn)
        {
            return row.Cells[strColumn].Value == null ? "" : row.Cells[strColumn].Value.ToString();
        }

        /// <summary>
        /// The statements that remove the estimate and its lines, to run before it is written again.
        /// </summary>
        void addDelete(List<string> lstQueries, List<List<OleDbParameter>> lstParameters)
        {
            // Each class call fills strQuery through ref and returns its parameters, so each added
            // query sits at the same index as its parameter list.
            string strQuery = "";
            lstParameters.Add(EstimateClass.deleteEstimateNumber(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim(), ref strQuery));
            lstQueries.Add(strQuery);
            lstParameters.Add(EstimateParticularsClass.deleteEstimateNumber(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim(), ref strQuery));
            lstQueries.Add(strQuery);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int intEstimateNumber;
            // Lines are the non-new rows with some Particulars text; rows left without it are
            // dropped silently.
            List<DataGridViewRow> lstLines = dgvParticulars.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && text(r, "colParticulars") != "").ToList();
            // Checks run in screen order and the first failing control gets focus, with nothing
            // written.
            if (cbCompanyCode.Text == "") { cbCompanyCode.Select(); return; }
            if (!int.TryParse(tbxEstimateNumber.Text.Trim(), out intEstimateNumber)) { tbxEstimateNumber.Select(); return; }
            if (!PawnManagementClass.checkForValidateDate(tbxEstimateDate.Text.Trim())) { tbxEstimateDate.Select(); return; }
            if (tbxCustomerName.Text.Trim() == "") { tbxCustomerName.Select(); return; }
            if (lstLines.Count == 0) { dgvParticulars.Select(); return; }

            List<string> lstQueries = new List<string>();
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();
            // Deleting first makes Save a replace: an existing number loses its old header and
            // every old line before the new ones are inserted.
            addDelete(lstQueries, lstParameters);
            string strQuery = "";
            lstParameters.Add(EstimateClass.addEstimate(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim(), tbxEstimateDate.Text.Trim(), tbxCustomerName.Text.Trim(),
                tbxAddress.Text.Trim(), tbxMobileNumber.Text.Trim(), ref strQuery));
            lstQueries.Add(strQuery);
            // Serials count the kept lines from 1 in grid order, so filled rows 1 and 3 get
            // serials 1 and 2.
            int intSerialNumber = 0;
            foreach (DataGridViewRow row in lstLines)
            {
                // Cell texts are stored as shown, not the doubles computed on edit; empty cells go
                // as empty strings.
                lstParameters.Add(EstimateParticularsClass.addEstimateParticulars(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim(), orderOf(text(row, "colAction")),
                    (++intSerialNumber).ToString(), text(row, "colAction"), text(row, "colParticulars"), text(row, "colWeight"), text(row, "colWastage"),
                    text(row, "colMakingCharge"), text(row, "colRate"), text(row, "colAmount"), text(row, "colDiscount"), text(row, "colFinalAmount"), ref strQuery));
                lstQueries.Add(strQuery);
            }
            string strError = "";
            // Only "Done" counts as saved. Otherwise the entries stay for a retry and nothing is
            // printed.
            if (SQLHelper.RunTransaction(lstQueries, lstParameters, ref strError) != "Done")
            {
                MessageBox.Show("Error while saving..Kindly retry" + Environment.NewLine + strError);
                return;
            }
            // Printing reads the estimate back by company and number, so it shows what was stored.
            printEstimate(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim());
            newEstimate();
        }

        void printEstimate(string strCompanyCode, string strEstimateNumber)
        {
            // "YES" prints at once, "YES AFTER ASKING" asks first, and any other setting skips
            // printing. The question is only shown for the asking setting.
            string strPrint = SettingNewClass.getSettingValueForThisSettingName(SettingNames.PrintEstimateReport);
            if (strPrint != "YES" && !(strPrint == "YES AFTER ASKING" && DialogResult.Yes == MessageBox.Show("Print the estimate?", "PRINT", MessageBoxButtons.YesNo)))
                return;
            // The report file name comes from the estimate settings and is looked for under
            // Reports\Estimate.
            string strReport = @"Reports\Estimate\" + SettingNewClass.getSettingValueForThisSettingName(SettingNames.DefaultEstimateReport);
            if (!File.Exists(Application.StartupPath + @"\" + strReport))
            {
                MessageBox.Show("Report Format Not available");
                return;
            }
            ReportDocument rptEstimate = new ReportDocument();
            rptEstimate.Load(strReport);
            rptEstimate.SetDataSource(EstimateEstimateParticularsClass.getAllTheRecordsBasedOnEstimateNumber(strCompanyCode, strEstimateNumber));
            // One copy, uncollated; a start and end page of 0 prints every page.
            rptEstimate.PrintToPrinter(1, false, 0, 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens for a number not yet stored, or when the user declines.
            if (!EstimateClass.return_True_If_EstimateNumber_Already_Exists(cbCompanyCode.Text, tbxEstimateNumber.Text.Trim())) return;
            if (DialogResult.Yes != MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo)) return;
            List<string> lstQueries = new List<string>();
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();
            addDelete(lstQueries, lstParameters);
            string strError = "";
            if (SQLHelper.RunTransaction(lstQueries, lstParameters, ref strError) != "Done")
                MessageBox.Show("Error while deleting..Kindly retry" + Environment.NewLine + strError);
            // The screen resets whether or not the delete succeeded.
            newEstimate();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            newEstimate();
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.customPanelSelectCompany = new CSharpCustomPanelControl.CustomPanel();
            this.lblCompanyCode = new System.Windows.Forms.Label();
            this.cbCompanyCode = new System.Windows.Forms.ComboBox();
            this.lblEstimateNumber = new System.Windows.Forms.Label();
            this.tbxEstimateNumber = new System.Windows.Forms.TextBox();
            this.lblEstimateDate = new System.Windows.Forms.Label();
            this.tbxEstimateDate = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.tbxCustomerName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbxAddress = new System.Windows.Forms.TextBox();
            this.lblMobileNumber = new System.Windows.Forms.Label();
            this.tbxMobileNumber = new System.Windows.Forms.TextBox();
            this.dgvParticulars = new System.Windows.Forms.DataGridView();
            this.btnNew = new Glass.GlassButton();
            this.btnSave = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.colAction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colParticulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWastage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMakingCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParticulars)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.customPanelSelectCompany.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.Add(this.customPanelSelectCompany);
            this.pnlMain.Controls.Add(this.lblEstimateNumber);
            this.pnlMain.Controls.Add(this.tbxEstimateNumber);
            this.pnlMain.Controls.Add(this.lblEstimateDate);
            this.pnlMain.Controls.Add(this.tbxEstimateDate);
            this.pnlMain.Controls.Add(this.lblCustomerName);
            this.pnlMain.Controls.Add(this.tbxCustomerName);
            this.pnlMain.Controls.Add(this.lblAddress);
            this.pnlMain.Controls.Add(this.tbxAddress);
            this.pnlMain.Controls.Add(this.lblMobileNumber);
            this.pnlMain.Controls.Add(this.tbxMobileNumber);
            this.pnlMain.Controls.Add(this.dgvParticulars);
            this.pnlMain.Controls.Add(this.btnNew);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.TabIndex = 0;
            // 
            // customPanelSelectCompany
            // 
            this.customPanelSelectCompany.BackColor = System.Drawing.Color.White;
            this.customPanelSelectCompany.BackColor2 = System.Drawing.Color.Azure;
            this.customPanelSelectCompany.BorderWidth = 2;
            this.customPanelSelectCompany.Curvature = 10;
            this.customPanelSelectCompany.Controls.Add(this.lblCompanyCode);
            this.customPanelSelectCompany.Controls.Add(this.cbCompanyCode);
            this.customPanelSelectCompany.Location = new System.Drawing.Point(12, 12);
            this.customPanelSelectCompany.Name = "customPanelSelectCompany";
            this.customPanelSelectCompany.Size = new System.Drawing.Size(360, 40);
            this.customPanelSelectCompany.TabIndex = 0;
            // 
            // lblCompanyCode
            // 
            this.lblCompanyCode.AutoSize = true;
            this.lblCompanyCode.Location = new System.Drawing.Point(10, 12);
            this.lblCompanyCode.Name = "lblCompanyCode";
            this.lblCompanyCode.Text = "Company";
            // 
            // cbCompanyCode
            // 
            this.cbCompanyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompanyCode.Location = new System.Drawing.Point(100, 9);
            this.cbCompanyCode.Name = "cbCompanyCode";
            this.cbCompanyCode.Size = new System.Drawing.Size(240, 21);
            this.cbCompanyCode.TabIndex = 0;
            this.cbCompanyCode.SelectedIndexChanged += new System.EventHandler(this.cbCompanyCode_SelectedIndexChanged);
            // 
            // lblEstimateNumber
            // 
            this.lblEstimateNumber.AutoSize = true;
            this.lblEstimateNumber.Location = new System.Drawing.Point(12, 67);
            this.lblEstimateNumber.Name = "lblEstimateNumber";
            this.lblEstimateNumber.Text = "Estimate Number";
            // 
            // tbxEstimateNumber
            // 
            this.tbxEstimateNumber.Location = new System.Drawing.Point(132, 64);
            this.tbxEstimateNumber.Name = "tbxEstimateNumber";
            this.tbxEstimateNumber.Size = new System.Drawing.Size(200, 20);
            this.tbxEstimateNumber.TabIndex = 1;
            this.tbxEstimateNumber.Leave += new System.EventHandler(this.tbxEstimateNumber_Leave);
            // 
            // lblEstimateDate
            // 
            this.lblEstimateDate.AutoSize = true;
            this.lblEstimateDate.Location = new System.Drawing.Point(12, 93);
            this.lblEstimateDate.Name = "lblEstimateDate";
            this.lblEstimateDate.Text = "Estimate Date";
            // 
            // tbxEstimateDate
            // 
            this.tbxEstimateDate.Location = new System.Drawing.Point(132, 90);
            this.tbxEstimateDate.Name = "tbxEstimateDate";
            this.tbxEstimateDate.Size = new System.Drawing.Size(200, 20);
            this.tbxEstimateDate.TabIndex = 2;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(400, 15);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Text = "Customer Name";
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.Location = new System.Drawing.Point(520, 12);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.Size = new System.Drawing.Size(300, 20);
            this.tbxCustomerName.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(400, 41);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            // 
            // tbxAddress
            // 
            this.tbxAddress.Location = new System.Drawing.Point(520, 38);
            this.tbxAddress.Name = "tbxAddress";
            this.tbxAddress.Size = new System.Drawing.Size(300, 20);
            this.tbxAddress.TabIndex = 4;
            // 
            // lblMobileNumber
            // 
            this.lblMobileNumber.AutoSize = true;
            this.lblMobileNumber.Location = new System.Drawing.Point(400, 67);
            this.lblMobileNumber.Name = "lblMobileNumber";
            this.lblMobileNumber.Text = "Mobile Number";
            // 
            // tbxMobileNumber
            // 
            this.tbxMobileNumber.Location = new System.Drawing.Point(520, 64);
            this.tbxMobileNumber.Name = "tbxMobileNumber";
            this.tbxMobileNumber.Size = new System.Drawing.Size(300, 20);
            this.tbxMobileNumber.TabIndex = 5;
            // 
            // dgvParticulars
            // 
            this.dgvParticulars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAction,
            this.colParticulars,
            this.colWeight,
            this.colWastage,
            this.colMakingCharge,
            this.colRate,
            this.colAmount,
            this.colDiscount,
            this.colFinalAmount});
            this.dgvParticulars.Location = new System.Drawing.Point(12, 124);
            this.dgvParticulars.Name = "dgvParticulars";
            this.dgvParticulars.Size = new System.Drawing.Size(876, 270);
            this.dgvParticulars.TabIndex = 6;
            this.dgvParticulars.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParticulars_CellEndEdit);
            // 
            // colAction
            // 
            this.colAction.HeaderText = "Action";
            this.colAction.Name = "colAction";
            // 
            // colParticulars
            // 
            this.colParticulars.HeaderText = "Particulars";
            this.colParticulars.Name = "colParticulars";
            // 
            // colWeight
            // 
            this.colWeight.HeaderText = "Weight";
            this.colWeight.Name = "colWeight";
            // 
            // colWastage
            // 
            this.colWastage.HeaderText = "Wastage";
            this.colWastage.Name = "colWastage";
            // 
            // colMakingCharge
            // 
            this.colMakingCharge.HeaderText = "Making Charge";
            this.colMakingCharge.Name = "colMakingCharge";
            // 
            // colRate
            // 
            this.colRate.HeaderText = "Rate";
            this.colRate.Name = "colRate";
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // colDiscount
            // 
            this.colDiscount.HeaderText = "Discount";
            this.colDiscount.Name = "colDiscount";
            // 
            // colFinalAmount
            // 
            this.colFinalAmount.HeaderText = "Final Amount";
            this.colFinalAmount.Name = "colFinalAmount";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 404);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 36);
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "NEW";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 404);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(228, 404);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormEstimate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormEstimate";
            this.Text = "Estimate";
            this.Load += new System.EventHandler(this.FormEstimate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParticulars)).EndInit();
            this.customPanelSelectCompany.ResumeLayout(false);
            this.customPanelSelectCompany.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
