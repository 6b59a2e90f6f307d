/*
 * Loads the default pledge and redemption bill formats into three combo boxes, and lays out every
 * column of `tblsettings` and `tblprintsettings` as editable grid rows. On Save, `setDefault`
 * moves each format's 'Y' flag, adding a typed format that is not listed. Only grid rows the user
 * changed are written back. The static members are called by other screens to read or write single
 * settings without opening the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Options > General Settings, the Settings buttons, and the pledge screen when no bill format is
    /// chosen: the default pledge bill formats (office and customer copy) and redemption bill format,
    /// and every setting in tblsettings and tblprintsettings that start-up and the screens read.
    /// A format typed in that is not listed yet is added. Start-up reads the settings again on the
    /// next start; the pledge formats apply at once.
    /// </summary>
    public class FormPrintSettings : Form
    {
        private Label lblOfficeCopyFormat;
        private ComboBox cbOfficeCopyFormat;
        private Label lblCustomerCopyFormat;
        private ComboBox cbCustomerCopyFormat;
        private Label lblRedemptionFormat;
        private ComboBox cbRedemptionFormat;
        private Glass.GlassButton btnSave;
        private DataGridView dgvSettings;

        /// <summary>
        /// Each table here becomes grid rows on load, and its name is used as the table in the
        /// update statement on Save.
        /// </summary>
        static readonly string[] SettingsTables = { "tblsettings", "tblprintsettings" };

        /// <summary>
        /// FormMain and the pledge screen pass the main window; the settings themselves are static.
        /// </summary>
        public FormPrintSettings(FormMain mainForm)
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Settings read by the other screens

        /// <summary>
        /// The pledge screen fills the amount from the gram rate only when this is on; else the
        /// amount starts at 0 for the user to enter.
        /// </summary>
        public static bool getAutoFillAmountt()
        {
            // Only an exact "Y" counts as on; a missing table, row or column gives "" and so
            // false.
            return getPrintSetting("AutoFillAmount") == "Y";
        }

        /// <summary>
        /// When on, a renewed bill carries the first bill's number in its old bill number, so a
        /// chain of renewals points back to the first bill.
        /// </summary>
        public static bool boolMaintainOldestBillNumber()
        {
            return getPrintSetting("MaintainOldestBillNumber") == "Y";
        }

        /// <summary>
        /// How the customer search matches: "SIMPLE" on the name, else on name and relation name.
        /// Start-up reads it from tblsettings.SearchOption.
        /// </summary>
        public static void setsEARCHCustomerSetting(string strSearchOption)
        {
            // The update has no where clause, so it sets `SearchOption` on every row of
            // `tblsettings`.
            string strError = "";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();
            lstParameters.Add(new OleDbParameter("SearchOption", strSearchOption));
            SQLHelper.RunCommand("update tblsettings set SearchOption = @SearchOption", lstParameters, ref strError);
        }

        /// <summary>
        /// Reads the whole table on each call and uses the first row only; it returns "" when the
        /// table is null or empty, or lacks the column.
        /// </summary>
        static string getPrintSetting(string strColumn)
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select * from tblprintsettings", ref strError);
            return dt != null && dt.Rows.Count > 0 && dt.Columns.Contains(strColumn) ? dt.Rows[0][strColumn].ToString() : "";
        }

        #endregion

        private void FormPrintSettings_Load(object sender, EventArgs e)
        {
            // The empty search string is passed to fetch the formats; one array fills both pledge
            // combos, so both offer the same list.
            DataTable dtFormats = PrintSettingsClass.getPrintFormatsBasedOntheSearchString("");
            if (dtFormats != null)
            {
                object[] formats = dtFormats.AsEnumerable().Select(r => (object)r["PrintFormats"].ToString()).ToArray();
                cbOfficeCopyFormat.Items.AddRange(formats);
                cbCustomerCopyFormat.Items.AddRange(formats);
            }
            cbOfficeCopyFormat.Text = getDefault("tblpledgeprintSettings", "PrintFormats", "PrintFormatsDefaultValue");
            cbCustomerCopyFormat.Text = getDefault("tblpledgeprintSettings", "PrintFormats", "PrintFormatsCustomerCopyDefaultValue");
            string strError = "";
            DataTable dtRedemption = SQLHelper.GetDataTable("select RedemptionBillPrintFormats from tblredemptionprintSettings", ref strError);
            if (dtRedemption != null)
                cbRedemptionFormat.Items.AddRange(dtRedemption.AsEnumerable().Select(r => (object)r[0].ToString()).ToArray());
            cbRedemptionFormat.Text = getDefault("tblredemptionprintSettings", "RedemptionBillPrintFormats", "RedemptionBillPrintFormatsDefaultValue");

            // One grid row per column of each settings table. For example, `tblprintsettings` with
            // `AutoFillAmount` = "Y" in its first row gives the row ("tblprintsettings",
            // "AutoFillAmount", "Y"). A table with no rows still lists its columns, with "" as
            // each value.
            DataTable dtSettings = new DataTable();
            dtSettings.Columns.Add("Table");
            dtSettings.Columns.Add("Setting");
            dtSettings.Columns.Add("Value");
            foreach (string strTable in SettingsTables)
            {
                DataTable dt = SQLHelper.GetDataTable("select * from " + strTable, ref strError);
                if (dt == null) continue;
                foreach (DataColumn dc in dt.Columns)
                    dtSettings.Rows.Add(strTable, dc.ColumnName, dt.Rows.Count > 0 ? dt.Rows[0][dc].ToString() : "");
            }
            // Marks every row Unchanged, so only the rows the user edits become Modified, which is
            // what Save looks for.
            dtSettings.AcceptChanges();
            dgvSettings.DataSource = dtSettings;
            // These two columns become the table and column names in the update statement, so they
            // are not editable.
            dgvSettings.Columns["Table"].ReadOnly = true;
            dgvSettings.Columns["Setting"].ReadOnly = true;
        }

        /// <summary>
        /// The format flagged 'Y' in strFlagColumn, or "".
        /// </summary>
        static string getDefault(string strTable, string strFormatColumn, string strFlagColumn)
        {
            string strError = "";
            // If several rows are flagged 'Y', the first row returned wins.
            DataTable dt = SQLHelper.GetDataTable("select " + strFormatColumn + " from " + strTable + " where " + strFlagColumn + " = 'Y'", ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Flags strFormat alone as the default in strFlagColumn, adding it when it is not listed.
        /// </summary>
        static bool setDefault(string strTable, string strFormatColumn, string strFlagColumn, string strFormat)
        {
            string strError = "";
            // Clears every flag first, so at most one row is left flagged. An empty format only
            // clears, and counts as saved when no error text came back.
            SQLHelper.RunCommand("update " + strTable + " set " + strFlagColumn + " = 'N'", ref strError);
            if (strFormat == "") return strError == "";
            string strSet = "update " + strTable + " set " + strFlagColumn + " = 'Y' where " + strFormatColumn + " = @Format";
            // If no row holds the format, the update affects nothing and the format is inserted as
            // a new flagged row. For example, a typed "A5 NEW" that is not listed gets 0 rows,
            // then an insert.
            if (SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strSet, new List<OleDbParameter> { new OleDbParameter("Format", strFormat) }, ref strError) == "Done")
                return true;
            string strAdd = "insert into " + strTable + " (" + strFlagColumn + ", " + strFormatColumn + ") values ('Y', @Format)";
            return SQLHelper.RunCommand(strAdd, new List<OleDbParameter> { new OleDbParameter("Format", strFormat) }, ref strError) == "Done";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Non-short-circuit `&=` runs all three `setDefault` calls even if one fails.
            bool boolSaved = setDefault("tblpledgeprintSettings", "PrintFormats", "PrintFormatsDefaultValue", cbOfficeCopyFormat.Text.Trim());
            boolSaved &= setDefault("tblpledgeprintSettings", "PrintFormats", "PrintFormatsCustomerCopyDefaultValue", cbCustomerCopyFormat.Text.Trim());
            boolSaved &= setDefault("tblredemptionprintSettings", "RedemptionBillPrintFormats", "RedemptionBillPrintFormatsDefaultValue", cbRedemptionFormat.Text.Trim());
            // Commits a cell still being edited, so its row is marked Modified before the loop
            // checks row states.
            dgvSettings.EndEdit();
            DataTable dtSettings = (DataTable)dgvSettings.DataSource;
            foreach (DataRow dr in dtSettings.Rows)
            {
                // Each modified row updates its column in every row of its table, since the
                // statement has no where clause.
                if (dr.RowState != DataRowState.Modified) continue;
                string strError = "";
                // The table and column names come from the tables themselves, not from the user.
                boolSaved &= SQLHelper.RunCommand("update " + dr["Table"] + " set " + dr["Setting"] + " = @Value",
                    new List<OleDbParameter> { new OleDbParameter("Value", dr["Value"].ToString()) }, ref strError) == "Done";
            }
            // Resets the row states so a second Save does not write the same rows again.
            dtSettings.AcceptChanges();
            // The running session takes the new formats at once; these are assigned whether or not
            // `boolSaved` is true.
            FormMain.strDefaultPrintFormatOfficeCopy = cbOfficeCopyFormat.Text.Trim();
            FormMain.strDefaultPrintFormatCustomerCopy = cbCustomerCopyFormat.Text.Trim();
            FormMain.strDefaultRedemptionPrintFormat = cbRedemptionFormat.Text.Trim();
            MessageBox.Show(boolSaved ? "Settings saved. The other settings apply from the next start." : "Error while saving..Kindly retry");
        }

        private void InitializeComponent()
        {
            this.lblOfficeCopyFormat = new System.Windows.Forms.Label();
            this.cbOfficeCopyFormat = new System.Windows.Forms.ComboBox();
            this.lblCustomerCopyFormat = new System.Windows.Forms.Label();
            this.cbCustomerCopyFormat = new System.Windows.Forms.ComboBox();
            this.lblRedemptionFormat = new System.Windows.Forms.Label();
            this.cbRedemptionFormat = new System.Windows.Forms.ComboBox();
            this.btnSave = new Glass.GlassButton();
            this.dgvSettings = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOfficeCopyFormat
            // 
            this.lblOfficeCopyFormat.AutoSize = true;
            this.lblOfficeCopyFormat.Location = new System.Drawing.Point(12, 15);
            this.lblOfficeCopyFormat.Name = "lblOfficeCopyFormat";
            this.lblOfficeCopyFormat.Text = "Pledge Bill - Office Copy";
            // 
            // cbOfficeCopyFormat
            // 
            this.cbOfficeCopyFormat.Location = new System.Drawing.Point(182, 12);
            this.cbOfficeCopyFormat.Name = "cbOfficeCopyFormat";
            this.cbOfficeCopyFormat.Size = new System.Drawing.Size(300, 20);
            this.cbOfficeCopyFormat.TabIndex = 0;
            // 
            // lblCustomerCopyFormat
            // 
            this.lblCustomerCopyFormat.AutoSize = true;
            this.lblCustomerCopyFormat.Location = new System.Drawing.Point(12, 41);
            this.lblCustomerCopyFormat.Name = "lblCustomerCopyFormat";
            this.lblCustomerCopyFormat.Text = "Pledge Bill - Customer Copy";
            // 
            // cbCustomerCopyFormat
            // 
            this.cbCustomerCopyFormat.Location = new System.Drawing.Point(182, 38);
            this.cbCustomerCopyFormat.Name = "cbCustomerCopyFormat";
            this.cbCustomerCopyFormat.Size = new System.Drawing.Size(300, 20);
            this.cbCustomerCopyFormat.TabIndex = 1;
            // 
            // lblRedemptionFormat
            // 
            this.lblRedemptionFormat.AutoSize = true;
            this.lblRedemptionFormat.Location = new System.Drawing.Point(12, 67);
            this.lblRedemptionFormat.Name = "lblRedemptionFormat";
            this.lblRedemptionFormat.Text = "Redemption Bill";
            // 
            // cbRedemptionFormat
            // 
            this.cbRedemptionFormat.Location = new System.Drawing.Point(182, 64);
            this.cbRedemptionFormat.Name = "cbRedemptionFormat";
            this.cbRedemptionFormat.Size = new System.Drawing.Size(300, 20);
            this.cbRedemptionFormat.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(500, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvSettings
            // 
            this.dgvSettings.AllowUserToAddRows = false;
            this.dgvSettings.AllowUserToDeleteRows = false;
            this.dgvSettings.Location = new System.Drawing.Point(12, 96);
            this.dgvSettings.Name = "dgvSettings";
            this.dgvSettings.Size = new System.Drawing.Size(776, 342);
            this.dgvSettings.TabIndex = 4;
            // 
            // FormPrintSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblOfficeCopyFormat);
            this.Controls.Add(this.cbOfficeCopyFormat);
            this.Controls.Add(this.lblCustomerCopyFormat);
            this.Controls.Add(this.cbCustomerCopyFormat);
            this.Controls.Add(this.lblRedemptionFormat);
            this.Controls.Add(this.cbRedemptionFormat);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvSettings);
            this.Name = "FormPrintSettings";
            this.Text = "General Settings";
            this.Load += new System.EventHandler(this.FormPrintSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
