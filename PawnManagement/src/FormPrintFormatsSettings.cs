/*
 * Reads three estimate settings by name into the form on load and writes them back on Save. The
 * dropdowns are filled on load before the stored values are assigned. Each value is saved through
 * `save`, which edits the setting's row if it exists or adds one if it does not. The running
 * program's wastage mode is updated only when all three saves succeed. Escape closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Jewellery/Options > Estimate Settings: the estimate's report file, whether it is printed after
    /// saving, and whether wastage is entered as a weight or as a percentage of the weight. They
    /// are the estimate settings of tblSettingsNew (SettingNames), read by start-up and the estimate.
    /// </summary>
    public class FormPrintFormatsSettings : Form
    {
        private Label lblDefaultEstimateReport;
        private TextBox tbxDefaultEstimateReport;
        private Label lblPrintEstimateReport;
        private ComboBox cbPrintEstimateReport;
        private Label lblWastageCalculation;
        private ComboBox cbWastageCalculation;
        private Glass.GlassButton btnSave;

        public FormPrintFormatsSettings()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormPrintFormatsSettings_Load(object sender, EventArgs e)
        {
            // The items are added before the stored values are assigned below, so each dropdown's
            // `Text` can match one of its listed items.
            cbPrintEstimateReport.Items.AddRange(new object[] { "YES", "YES AFTER ASKING", "NO" });
            cbWastageCalculation.Items.AddRange(new object[] { "WEIGHT", "PERCENTAGE" });
            tbxDefaultEstimateReport.Text = SettingNewClass.getSettingValueForThisSettingName(SettingNames.DefaultEstimateReport);
            cbPrintEstimateReport.Text = SettingNewClass.getSettingValueForThisSettingName(SettingNames.PrintEstimateReport);
            cbWastageCalculation.Text = SettingNewClass.getSettingValueForThisSettingName(SettingNames.WastageCalculation);
        }

        /// <summary>
        /// Success means the settings helper returned "Done". An existing row for the name is
        /// edited; with no row, or a null table, a new row is added.
        /// </summary>
        static bool save(string strSettingName, string strSettingValue)
        {
            DataTable dt = SettingNewClass.getAllTheRecordsBasedOnThisColumn("SettingName", strSettingName);
            if (dt != null && dt.Rows.Count > 0)
                return SettingNewClass.editRow(strSettingName, strSettingValue) == "Done";
            return SettingNewClass.addRow(strSettingName, strSettingValue) == "Done";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // `&=` on bool does not short-circuit, so all three settings are written even after an
            // earlier one fails. `boolSaved` is true only if every save returned "Done".
            bool boolSaved = save(SettingNames.DefaultEstimateReport, tbxDefaultEstimateReport.Text.Trim());
            boolSaved &= save(SettingNames.PrintEstimateReport, cbPrintEstimateReport.Text);
            boolSaved &= save(SettingNames.WastageCalculation, cbWastageCalculation.Text);
            if (boolSaved)
            {
                // Set only after all three saves succeed, so the open session switches wastage
                // mode without a restart.
                FormMain.strWastageCalculationType = cbWastageCalculation.Text;
                MessageBox.Show("Estimate settings saved");
                this.Close();
            }
            else
            {
                MessageBox.Show("Error while saving..Kindly retry");
            }
        }

        private void InitializeComponent()
        {
            this.lblDefaultEstimateReport = new System.Windows.Forms.Label();
            this.tbxDefaultEstimateReport = new System.Windows.Forms.TextBox();
            this.lblPrintEstimateReport = new System.Windows.Forms.Label();
            this.cbPrintEstimateReport = new System.Windows.Forms.ComboBox();
            this.lblWastageCalculation = new System.Windows.Forms.Label();
            this.cbWastageCalculation = new System.Windows.Forms.ComboBox();
            this.btnSave = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // lblDefaultEstimateReport
            // 
            this.lblDefaultEstimateReport.AutoSize = true;
            this.lblDefaultEstimateReport.Location = new System.Drawing.Point(12, 15);
            this.lblDefaultEstimateReport.Name = "lblDefaultEstimateReport";
            this.lblDefaultEstimateReport.Text = "Estimate Report";
            // 
            // tbxDefaultEstimateReport
            // 
            this.tbxDefaultEstimateReport.Location = new System.Drawing.Point(142, 12);
            this.tbxDefaultEstimateReport.Name = "tbxDefaultEstimateReport";
            this.tbxDefaultEstimateReport.Size = new System.Drawing.Size(200, 20);
            this.tbxDefaultEstimateReport.TabIndex = 0;
            // 
            // lblPrintEstimateReport
            // 
            this.lblPrintEstimateReport.AutoSize = true;
            this.lblPrintEstimateReport.Location = new System.Drawing.Point(12, 41);
            this.lblPrintEstimateReport.Name = "lblPrintEstimateReport";
            this.lblPrintEstimateReport.Text = "Print Estimate";
            // 
            // cbPrintEstimateReport
            // 
            this.cbPrintEstimateReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintEstimateReport.Location = new System.Drawing.Point(142, 38);
            this.cbPrintEstimateReport.Name = "cbPrintEstimateReport";
            this.cbPrintEstimateReport.Size = new System.Drawing.Size(200, 20);
            this.cbPrintEstimateReport.TabIndex = 1;
            // 
            // lblWastageCalculation
            // 
            this.lblWastageCalculation.AutoSize = true;
            this.lblWastageCalculation.Location = new System.Drawing.Point(12, 67);
            this.lblWastageCalculation.Name = "lblWastageCalculation";
            this.lblWastageCalculation.Text = "Wastage Entered As";
            // 
            // cbWastageCalculation
            // 
            this.cbWastageCalculation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWastageCalculation.Location = new System.Drawing.Point(142, 64);
            this.cbWastageCalculation.Name = "cbWastageCalculation";
            this.cbWastageCalculation.Size = new System.Drawing.Size(200, 20);
            this.cbWastageCalculation.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(142, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormPrintFormatsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 145);
            this.Controls.Add(this.lblDefaultEstimateReport);
            this.Controls.Add(this.tbxDefaultEstimateReport);
            this.Controls.Add(this.lblPrintEstimateReport);
            this.Controls.Add(this.cbPrintEstimateReport);
            this.Controls.Add(this.lblWastageCalculation);
            this.Controls.Add(this.cbWastageCalculation);
            this.Controls.Add(this.btnSave);
            this.Name = "FormPrintFormatsSettings";
            this.Text = "Estimate Settings";
            this.Load += new System.EventHandler(this.FormPrintFormatsSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
