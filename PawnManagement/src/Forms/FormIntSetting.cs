/*
 * Lists the interest schemes and names the default; every action ends by calling refreshGrid,
 * which reloads both from the database. Add, Edit and View open a modal dialog and reload after it
 * closes, whether or not anything was saved. Edit, View, Set Default and Delete read the scheme
 * from the current row's InterestScheme cell and do nothing when no row is current.
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Masters > Interest Schemes: lists the schemes (the per-bill CUSTOM rows left out) and names the
    /// default. Add, Edit and View open FormIntSettingAddEdit; Set Default and Delete act on the
    /// selected scheme.
    /// </summary>
    public class FormIntSetting : Form
    {
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnEdit;
        private Glass.GlassButton btnView;
        private Glass.GlassButton btnSetDefault;
        private Glass.GlassButton btnDelete;
        private Label lblDefaultScheme;
        private DataGridView dgvInterestSchemes;

        public FormIntSetting()
        {
            InitializeComponent();
        }

        private void FormIntSetting_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        /// <summary>
        /// Rebinds the whole table instead of updating single rows, so the grid's current row is
        /// rebuilt after each refresh.
        /// </summary>
        void refreshGrid()
        {
            dgvInterestSchemes.DataSource = IntSettingClass.return_DataTable_get_Complete_Table_WithoutCustom_InterestScheme();
            lblDefaultScheme.Text = "Default Scheme : " + IntSettingClass.return_string_get_Default_Interest_Scheme();
        }

        string selectedScheme()
        {
            // An empty string marks no selection; each handler tests for it before acting.
            return dgvInterestSchemes.CurrentRow == null ? "" : dgvInterestSchemes.CurrentRow.Cells["InterestScheme"].Value.ToString();
        }

        void openAddEdit(string strFormType, string strScheme)
        {
            // ShowDialog blocks until the dialog closes, and the using block disposes it before
            // the grid is reloaded.
            using (FormIntSettingAddEdit frm = new FormIntSettingAddEdit(strFormType, strScheme))
                frm.ShowDialog();
            refreshGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ADD passes an empty scheme name, since there is no existing scheme to load.
            openAddEdit("ADD", "");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (selectedScheme() != "") openAddEdit("EDIT", selectedScheme());
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (selectedScheme() != "") openAddEdit("VIEW", selectedScheme());
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            if (selectedScheme() == "") return;
            // The grid and label are refreshed even on failure, so the label always shows the
            // default as stored.
            if (!IntSettingClass.return_True_SetDefaultInterestScheme(selectedScheme()))
                MessageBox.Show("Error while setting the default..Kindly retry");
            refreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (selectedScheme() == "") return;
            if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
            {
                // Success is judged by the returned string being "Done", whatever the method's
                // name suggests.
                if (IntSettingClass.return_True_DeleteFrom_tblIntSetting(selectedScheme()) != "Done")
                    MessageBox.Show("Error while deleting..Kindly retry");
                refreshGrid();
            }
        }

        private void InitializeComponent()
        {
            this.btnAdd = new Glass.GlassButton();
            this.btnEdit = new Glass.GlassButton();
            this.btnView = new Glass.GlassButton();
            this.btnSetDefault = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.lblDefaultScheme = new System.Windows.Forms.Label();
            this.dgvInterestSchemes = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterestSchemes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 36);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(132, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 36);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(252, 12);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(110, 36);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "VIEW";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(372, 12);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(130, 36);
            this.btnSetDefault.TabIndex = 3;
            this.btnSetDefault.Text = "SET DEFAULT";
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(512, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 36);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblDefaultScheme
            // 
            this.lblDefaultScheme.AutoSize = true;
            this.lblDefaultScheme.Location = new System.Drawing.Point(632, 24);
            this.lblDefaultScheme.Name = "lblDefaultScheme";
            this.lblDefaultScheme.Text = "Default Scheme : ";
            // 
            // dgvInterestSchemes
            // 
            this.dgvInterestSchemes.AllowUserToAddRows = false;
            this.dgvInterestSchemes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInterestSchemes.Location = new System.Drawing.Point(12, 60);
            this.dgvInterestSchemes.Name = "dgvInterestSchemes";
            this.dgvInterestSchemes.ReadOnly = true;
            this.dgvInterestSchemes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInterestSchemes.Size = new System.Drawing.Size(876, 378);
            this.dgvInterestSchemes.TabIndex = 5;
            // 
            // FormIntSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblDefaultScheme);
            this.Controls.Add(this.dgvInterestSchemes);
            this.Name = "FormIntSetting";
            this.Text = "Interest Schemes";
            this.Load += new System.EventHandler(this.FormIntSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterestSchemes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
