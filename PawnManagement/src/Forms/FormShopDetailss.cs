using System;
using System.Data;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Start-up asks for the shop through it (FormMain.selectCompany1), and Masters > Shop/Company
    /// Details opens it: the shops of tblShopDetails, added and edited in the grid. Select saves them
    /// and hands back the current row's code in strShopCodeSelected ("" when none was chosen).
    /// </summary>
    public class FormShopDetailss : Form
    {
        public static string strShopCodeSelected = "";

        private DataTable dtShopDetails;
        private DataGridView dgvShopDetails;
        private Panel pnlButtons;
        private Button btnAdd;
        private Button btnSave;
        private Button btnSelect;

        public FormShopDetailss()
        {
            InitializeComponent();
            strShopCodeSelected = "";
        }

        private void FormShopDetailss_Load(object sender, EventArgs e)
        {
            dtShopDetails = ShopDetailsClass.getShopDetails() ?? new DataTable();
            dgvShopDetails.DataSource = dtShopDetails;
        }

        private bool save()
        {
            string strError = "";
            dgvShopDetails.EndEdit();
            if (dgvShopDetails.CurrentRow != null && dgvShopDetails.CurrentRow.DataBoundItem is DataRowView)
                ((DataRowView)dgvShopDetails.CurrentRow.DataBoundItem).EndEdit();
            if (ShopDetailsClass.return_string_Save_ShopDetails(dtShopDetails, ref strError) != "Done")
            {
                MessageBox.Show("Error while saving shop details.." + strError);
                return false;
            }
            dtShopDetails.AcceptChanges();
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            dtShopDetails.Rows.Add(dtShopDetails.NewRow());
            dgvShopDetails.CurrentCell = dgvShopDetails.Rows[dgvShopDetails.Rows.Count - 1].Cells["ShopCode"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (save() && dgvShopDetails.CurrentRow != null && !dgvShopDetails.CurrentRow.IsNewRow)
            {
                strShopCodeSelected = dgvShopDetails.CurrentRow.Cells["ShopCode"].Value.ToString();
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.dgvShopDetails = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvShopDetails
            // 
            this.dgvShopDetails.AllowUserToAddRows = false;
            this.dgvShopDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShopDetails.Name = "dgvShopDetails";
            this.dgvShopDetails.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnSelect);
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
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(230, 8);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 25);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // FormShopDetailss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvShopDetails);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FormShopDetailss";
            this.Text = "Shop Details";
            this.Load += new System.EventHandler(this.FormShopDetailss_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
