/*
 * Lays out one button per database tool and runs each tool when its button is clicked. A
 * discrepancy scan is kept in lstDiscrepancies so that a later Fix can act on it; after a fix the
 * list is emptied, so Fix does nothing until the next scan. The index grid reloads whenever the
 * table choice changes and after each delete or primary-key change. Exceptions from the tools are
 * logged and shown through showError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Options > Admin Settings, opened after the admin password: the database tools. It opens
    /// FormAlterColumnDataType and FormCreateIndex, runs IndexWorker, lists, deletes and keys a
    /// table's indexes through IndexManager, runs the database update, and scans and fixes the
    /// pledge/redemption discrepancies through DiscrepancyFixerEngine.
    /// </summary>
    public class FormAdminTools : Form
    {
        private Glass.GlassButton btnAlterColumnDataType;
        private Glass.GlassButton btnCreateIndex;
        private Glass.GlassButton btnIndexWorker;
        private Glass.GlassButton btnUpdateDatabase;
        private Glass.GlassButton btnScanDiscrepancies;
        private Glass.GlassButton btnFixDiscrepancies;
        private Label lblVersion;
        private DataGridView dgvResult;
        private ComboBox cbTableName;
        private Glass.GlassButton btnDeleteIndex;
        private Glass.GlassButton btnSetPrimaryKey;
        private DataGridView dgvIndexes;

        /// <summary>
        /// Both live as long as the form: Scan fills the list, and Fix reads it.
        /// </summary>
        DiscrepancyFixerEngine engine = new DiscrepancyFixerEngine();
        List<DiscrepancyRow> lstDiscrepancies = new List<DiscrepancyRow>();

        /// <summary>
        /// The shop code FormMain passes is not needed by these tools.
        /// </summary>
        public FormAdminTools(string strSHOPCODE)
        {
            // The shop code argument is never stored or used.
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form; the base call still runs, so other keys are handled as
            // usual.
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormAdminTools_Load(object sender, EventArgs e)
        {
            showVersions();
            // The table list is read and sorted once, when the form loads.
            cbTableName.Items.AddRange(IndexManager.GetAllTableNames(SQLHelper._strDBConnectionString).OrderBy(x => x).ToArray());
        }

        void showVersions()
        {
            // Both version numbers are read again each time, on load and after every update
            // attempt.
            lblVersion.Text = "Database version : " + VersionClass.return_string_getVersionNumberOfCurrentdatabse() +
                "    Update version : " + VersionClass.return_string_getVersionNumberOfUpdatedatabse();
        }

        void showError(Exception ex)
        {
            // Logs the message and stack trace with the user and the current time, then shows the
            // exception in a non-modal window.
            PawnManagementClass.InsertIntoException("form admin tools", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            FormDisplayException frm = new FormDisplayException(ex);
            frm.Show();
        }

        private void btnAlterColumnDataType_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it has closed.
            using (FormAlterColumnDataType frm = new FormAlterColumnDataType())
                frm.ShowDialog();
        }

        private void btnCreateIndex_Click(object sender, EventArgs e)
        {
            using (FormCreateIndex frm = new FormCreateIndex())
                frm.ShowDialog();
        }

        private void btnIndexWorker_Click(object sender, EventArgs e)
        {
            try
            {
                if (IndexWorker.return_true_IF_ErrorWhileCreatingOrDeletingIndex())
                    MessageBox.Show("Some indexes could not be created or deleted");
                // The grid shows IndexWorker.dtIndexes whether or not errors were reported.
                dgvResult.DataSource = IndexWorker.dtIndexes;
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        private void btnUpdateDatabase_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the user answers Yes.
            if (DialogResult.Yes != MessageBox.Show("Update the database now?", "UPDATE", MessageBoxButtons.YesNo)) return;
            string strError = "";
            if (UpdateDatabaseClass.return_True_If_Database_UpdateSuccess_performDatabaseUpdate(ref strError))
            {
                // A version row carrying the update version, today's date as dd/MM/yyyy and the
                // user is added only when VersionClass still reports that the versions differ.
                if (VersionClass.return_True_If_VersionsNumbers_DontMatch_AndUpdateRequired())
                    VersionClass.addVersion(VersionClass.return_string_getVersionNumberOfUpdatedatabse(), "Database Update", DateTime.Now.ToString("dd/MM/yyyy"), FormMain.username);
                MessageBox.Show("Database Updated");
            }
            else
            {
                MessageBox.Show("Error while updating the database" + Environment.NewLine + strError);
            }
            // The labels refresh after both success and failure.
            showVersions();
        }

        private void btnScanDiscrepancies_Click(object sender, EventArgs e)
        {
            try
            {
                // Each scan replaces the previous list entirely; an empty result also shows a
                // message.
                lstDiscrepancies = engine.Scan();
                dgvResult.DataSource = lstDiscrepancies;
                if (lstDiscrepancies.Count == 0) MessageBox.Show("No discrepancies found");
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        private void btnFixDiscrepancies_Click(object sender, EventArgs e)
        {
            // Returns silently when no row can be auto-fixed, which includes before any scan.
            if (!lstDiscrepancies.Any(r => r.CanAutoFix)) return;
            if (DialogResult.Yes != MessageBox.Show("Fix the discrepancies that can be fixed?", "FIX", MessageBoxButtons.YesNo)) return;
            try
            {
                // The whole list is passed, including rows that cannot be auto-fixed.
                List<FixResult> lstResults = engine.Fix(lstDiscrepancies);
                // Emptied so that a second click stops at the guard above until a new scan is run.
                lstDiscrepancies = new List<DiscrepancyRow>();
                dgvResult.DataSource = lstResults;
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        void refreshIndexes()
        {
            // Filters by the combo text, which is empty until a table is chosen.
            dgvIndexes.DataSource = IndexManager.GetFilteredIndexesAsDataTable(SQLHelper._strDBConnectionString, cbTableName.Text);
        }

        private void cbTableName_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshIndexes();
        }

        List<IndexInfo> selectedIndexes()
        {
            // Reads the TableName and IndexName cells of each selected row by column name.
            return dgvIndexes.SelectedRows.Cast<DataGridViewRow>().Select(r => new IndexInfo
            {
                TableName = r.Cells["TableName"].Value.ToString(),
                IndexName = r.Cells["IndexName"].Value.ToString()
            }).ToList();
        }

        private void btnDeleteIndex_Click(object sender, EventArgs e)
        {
            List<IndexInfo> lstIndexes = selectedIndexes();
            // With no row selected, nothing is asked or done.
            if (lstIndexes.Count == 0) return;
            if (DialogResult.Yes != MessageBox.Show("Delete the selected indexes?", "DELETE", MessageBoxButtons.YesNo)) return;
            try
            {
                List<string> lstFailed = IndexManager.DeleteIndexes(SQLHelper._strDBConnectionString, lstIndexes);
                // Only the failures are reported; successful deletes stay silent.
                if (lstFailed.Count > 0) MessageBox.Show("Not deleted : " + string.Join(", ", lstFailed));
            }
            catch (Exception ex)
            {
                showError(ex);
            }
            // Runs even after an exception, so the grid reflects whatever was actually deleted.
            refreshIndexes();
        }

        private void btnSetPrimaryKey_Click(object sender, EventArgs e)
        {
            List<IndexInfo> lstIndexes = selectedIndexes();
            if (lstIndexes.Count == 0) return;
            if (DialogResult.Yes != MessageBox.Show("Make this index the primary key?", "PRIMARY KEY", MessageBoxButtons.YesNo)) return;
            try
            {
                // With several rows selected, only the first entry of the selection is used.
                IndexManager.SetPrimaryKeyFromExistingIndex1(SQLHelper._strDBConnectionString, lstIndexes[0].TableName, lstIndexes[0].IndexName);
            }
            catch (Exception ex)
            {
                showError(ex);
            }
            refreshIndexes();
        }

        /// <summary>
        /// Fixed pixel layout; this is also where Load is wired to FormAdminTools_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAlterColumnDataType = new Glass.GlassButton();
            this.btnCreateIndex = new Glass.GlassButton();
            this.btnIndexWorker = new Glass.GlassButton();
            this.btnUpdateDatabase = new Glass.GlassButton();
            this.btnScanDiscrepancies = new Glass.GlassButton();
            this.btnFixDiscrepancies = new Glass.GlassButton();
            this.lblVersion = new System.Windows.Forms.Label();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.cbTableName = new System.Windows.Forms.ComboBox();
            this.btnDeleteIndex = new Glass.GlassButton();
            this.btnSetPrimaryKey = new Glass.GlassButton();
            this.dgvIndexes = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndexes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAlterColumnDataType
            // 
            this.btnAlterColumnDataType.Location = new System.Drawing.Point(12, 12);
            this.btnAlterColumnDataType.Name = "btnAlterColumnDataType";
            this.btnAlterColumnDataType.Size = new System.Drawing.Size(150, 36);
            this.btnAlterColumnDataType.TabIndex = 0;
            this.btnAlterColumnDataType.Text = "Alter Data Types";
            this.btnAlterColumnDataType.Click += new System.EventHandler(this.btnAlterColumnDataType_Click);
            // 
            // btnCreateIndex
            // 
            this.btnCreateIndex.Location = new System.Drawing.Point(172, 12);
            this.btnCreateIndex.Name = "btnCreateIndex";
            this.btnCreateIndex.Size = new System.Drawing.Size(150, 36);
            this.btnCreateIndex.TabIndex = 1;
            this.btnCreateIndex.Text = "Create Indexes";
            this.btnCreateIndex.Click += new System.EventHandler(this.btnCreateIndex_Click);
            // 
            // btnIndexWorker
            // 
            this.btnIndexWorker.Location = new System.Drawing.Point(332, 12);
            this.btnIndexWorker.Name = "btnIndexWorker";
            this.btnIndexWorker.Size = new System.Drawing.Size(150, 36);
            this.btnIndexWorker.TabIndex = 2;
            this.btnIndexWorker.Text = "Index Worker";
            this.btnIndexWorker.Click += new System.EventHandler(this.btnIndexWorker_Click);
            // 
            // btnUpdateDatabase
            // 
            this.btnUpdateDatabase.Location = new System.Drawing.Point(492, 12);
            this.btnUpdateDatabase.Name = "btnUpdateDatabase";
            this.btnUpdateDatabase.Size = new System.Drawing.Size(150, 36);
            this.btnUpdateDatabase.TabIndex = 3;
            this.btnUpdateDatabase.Text = "Update Database";
            this.btnUpdateDatabase.Click += new System.EventHandler(this.btnUpdateDatabase_Click);
            // 
            // btnScanDiscrepancies
            // 
            this.btnScanDiscrepancies.Location = new System.Drawing.Point(652, 12);
            this.btnScanDiscrepancies.Name = "btnScanDiscrepancies";
            this.btnScanDiscrepancies.Size = new System.Drawing.Size(150, 36);
            this.btnScanDiscrepancies.TabIndex = 4;
            this.btnScanDiscrepancies.Text = "Find Discrepancies";
            this.btnScanDiscrepancies.Click += new System.EventHandler(this.btnScanDiscrepancies_Click);
            // 
            // btnFixDiscrepancies
            // 
            this.btnFixDiscrepancies.Location = new System.Drawing.Point(812, 12);
            this.btnFixDiscrepancies.Name = "btnFixDiscrepancies";
            this.btnFixDiscrepancies.Size = new System.Drawing.Size(150, 36);
            this.btnFixDiscrepancies.TabIndex = 5;
            this.btnFixDiscrepancies.Text = "Fix Discrepancies";
            this.btnFixDiscrepancies.Click += new System.EventHandler(this.btnFixDiscrepancies_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 56);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Text = "Database version : ";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.Location = new System.Drawing.Point(12, 76);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.Size = new System.Drawing.Size(950, 250);
            this.dgvResult.TabIndex = 6;
            // 
            // cbTableName
            // 
            this.cbTableName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTableName.Location = new System.Drawing.Point(12, 342);
            this.cbTableName.Name = "cbTableName";
            this.cbTableName.Size = new System.Drawing.Size(250, 21);
            this.cbTableName.TabIndex = 7;
            this.cbTableName.SelectedIndexChanged += new System.EventHandler(this.cbTableName_SelectedIndexChanged);
            // 
            // btnDeleteIndex
            // 
            this.btnDeleteIndex.Location = new System.Drawing.Point(272, 334);
            this.btnDeleteIndex.Name = "btnDeleteIndex";
            this.btnDeleteIndex.Size = new System.Drawing.Size(150, 36);
            this.btnDeleteIndex.TabIndex = 8;
            this.btnDeleteIndex.Text = "Delete Index";
            this.btnDeleteIndex.Click += new System.EventHandler(this.btnDeleteIndex_Click);
            // 
            // btnSetPrimaryKey
            // 
            this.btnSetPrimaryKey.Location = new System.Drawing.Point(432, 334);
            this.btnSetPrimaryKey.Name = "btnSetPrimaryKey";
            this.btnSetPrimaryKey.Size = new System.Drawing.Size(150, 36);
            this.btnSetPrimaryKey.TabIndex = 9;
            this.btnSetPrimaryKey.Text = "Set Primary Key";
            this.btnSetPrimaryKey.Click += new System.EventHandler(this.btnSetPrimaryKey_Click);
            // 
            // dgvIndexes
            // 
            this.dgvIndexes.AllowUserToAddRows = false;
            this.dgvIndexes.Location = new System.Drawing.Point(12, 378);
            this.dgvIndexes.Name = "dgvIndexes";
            this.dgvIndexes.ReadOnly = true;
            this.dgvIndexes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIndexes.Size = new System.Drawing.Size(950, 200);
            this.dgvIndexes.TabIndex = 10;
            // 
            // FormAdminTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 590);
            this.Controls.Add(this.btnAlterColumnDataType);
            this.Controls.Add(this.btnCreateIndex);
            this.Controls.Add(this.btnIndexWorker);
            this.Controls.Add(this.btnUpdateDatabase);
            this.Controls.Add(this.btnScanDiscrepancies);
            this.Controls.Add(this.btnFixDiscrepancies);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.cbTableName);
            this.Controls.Add(this.btnDeleteIndex);
            this.Controls.Add(this.btnSetPrimaryKey);
            this.Controls.Add(this.dgvIndexes);
            this.Name = "FormAdminTools";
            this.Text = "Admin Tools";
            this.Load += new System.EventHandler(this.FormAdminTools_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndexes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
