/*
 * Binds one DataTable, loaded on Load and kept in dtCompanyDetails, to the grid so edits land in
 * its rows. Add appends a blank row and moves to its CompanyCode cell. Save commits pending edits,
 * passes the whole table to CompanyDetailsClass and marks it unchanged on success.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PawnManagement.JewelleryForms
{
    /// <summary>
    /// Opened by Jewellery > ShopDetails: the jewellery companies of tblCompanyDetails, added and
    /// edited in the grid, as Shop Details keeps the shops. Estimate offers the codes saved here.
    /// </summary>
    public class FormCompanyDetails : Form
    {
        private DataTable dtCompanyDetails;
        private DataGridView dgvCompanyDetails;
        private Panel pnlButtons;
        private Button btnAdd;
        private Button btnSave;

        public FormCompanyDetails()
        {
            InitializeComponent();
        }

        private void FormCompanyDetails_Load(object sender, EventArgs e)
        {
            // A null result binds an empty table instead of null.
            dtCompanyDetails = Jewellery.CompanyDetailsClass.getCompanyDetails() ?? new DataTable();
            dgvCompanyDetails.DataSource = dtCompanyDetails;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The grid does not let users add rows itself, so this button is the way in.
            dtCompanyDetails.Rows.Add(dtCompanyDetails.NewRow());
            dgvCompanyDetails.CurrentCell = dgvCompanyDetails.Rows[dgvCompanyDetails.Rows.Count - 1].Cells["CompanyCode"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strError = "";
            // Ending the grid edit pushes the cell into its row view, and ending the row view's
            // edit commits that row to the table before it is saved.
            dgvCompanyDetails.EndEdit();
            if (dgvCompanyDetails.CurrentRow != null && dgvCompanyDetails.CurrentRow.DataBoundItem is DataRowView)
                ((DataRowView)dgvCompanyDetails.CurrentRow.DataBoundItem).EndEdit();
            if (Jewellery.CompanyDetailsClass.return_string_Save_CompanyDetails(dtCompanyDetails, ref strError) != "Done")
            {
                MessageBox.Show("Error while saving company details.." + strError);
                return;
            }
            // Accepted only after "Done", so a failed save leaves the table's pending changes for
            // the next try.
            dtCompanyDetails.AcceptChanges();
        }

        private void InitializeComponent()
        {
            this.dgvCompanyDetails = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCompanyDetails
            // 
            this.dgvCompanyDetails.AllowUserToAddRows = false;
            this.dgvCompanyDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCompanyDetails.Name = "dgvCompanyDetails";
            this.dgvCompanyDetails.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(800, 40);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormCompanyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvCompanyDetails);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FormCompanyDetails";
            this.Text = "Company Details";
            this.Load += new System.EventHandler(this.FormCompanyDetails_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
