/*
 * Shows the metal records from MetalMaster.getCompleteMetalMasterTable("Metal") in a read-only
 * grid and lets the user add, edit or delete them. Add and edit open FormMetalMasterAddEdit as a
 * modal dialog, passing "ADD" or "EDIT" plus the selected metal name. Delete calls
 * MetalMaster.deleteThisMetal after a Yes/No prompt. After each of these the grid is reloaded, so
 * it shows whatever the store now holds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PawnManagement.Classes.JewelleryClasses;

namespace PawnManagement.JewelleryForms
{
    public class FormMetalMaster : Form
    {
        public FormMetalMaster()
        {
            InitializeComponent();
        }

        #region FUNCTIONS
        /// <summary>
        /// Replaces the grid's whole data source with a fresh table. It runs on load and after
        /// every add, edit or delete.
        /// </summary>
        private void refreshGrid()
        {
            DataTable table = new DataTable();
            table = MetalMaster.getCompleteMetalMasterTable("Metal");
            dataGridView1.DataSource = table;
        }

        /// <summary>
        /// Escape closes the form, but the key still goes to the base handler, whose result is
        /// returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            bool returnStatus = base.ProcessCmdKey(ref msg, keyData);
            return returnStatus;
        }
        #endregion

        #region EVENTS
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FormMetalMasterAddEdit frm = new FormMetalMasterAddEdit("ADD");
            frm.ShowDialog();
            // ShowDialog blocks until the add/edit form closes, so the reload sees its changes.
            // The reload runs whatever the dialog result was.
            refreshGrid();
        }

        private void FormMetalMaster_Load(object sender, EventArgs e)
        {
            refreshGrid();
            btnAdd.Select();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null && dataGridView1.Rows.Count > 0 && dataGridView1.CurrentCell != null && dataGridView1.CurrentCell.RowIndex >= 0)
            {
                int row = dataGridView1.CurrentCell.RowIndex;
                // The selected row is read through a column named "Metal", so the loaded table
                // must contain one.
                FormMetalMasterAddEdit frm = new FormMetalMasterAddEdit("EDIT", dataGridView1.Rows[row].Cells["Metal"].Value.ToString());
                frm.ShowDialog();
                refreshGrid();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null && dataGridView1.Rows.Count > 0 && dataGridView1.CurrentCell != null && dataGridView1.CurrentCell.RowIndex >= 0)
            {
                int row = dataGridView1.CurrentCell.RowIndex;
                string metal = dataGridView1.Rows[row].Cells["Metal"].Value.ToString();

                // Blank names, "GOLD" and "SILVER" are never deleted. The comparison is exact and
                // case-sensitive, so "Gold" would pass.
                if (metal != "" && metal != "GOLD" && metal != "SILVER")
                {
                    if (DialogResult.Yes == MessageBox.Show("Delete ?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        MetalMaster.deleteThisMetal(metal);
                        refreshGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all four buttons. Hover turns the button dark blue, and leave restores
        /// WhiteSmoke, the designer's starting colour.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            (sender as Glass.GlassButton).BackColor = System.Drawing.Color.DarkBlue;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Glass.GlassButton).BackColor = System.Drawing.Color.WhiteSmoke;
        }
        #endregion

        #region Generated_Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons and title sit in a header panel, and the grid fills a second panel below it.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            panel1 = new Panel();
            btnEdit = new Glass.GlassButton();
            btnClose = new Glass.GlassButton();
            btnAdd = new Glass.GlassButton();
            label1 = new Label();
            btnDelete = new Glass.GlassButton();
            panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.ColumnHeadersHeight = 35;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new System.Drawing.Point(0, 0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(976, 469);
            dataGridView1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.None;
            panel1.BackgroundImage = Properties.Resources.GREYGRADIENTHORIZONTAL;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnEdit);
            panel1.Controls.Add(btnClose);
            panel1.Controls.Add(btnAdd);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnDelete);
            panel1.Location = new System.Drawing.Point(4, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(977, 40);
            panel1.TabIndex = 7;
            // 
            // btnEdit
            // 
            btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            btnEdit.FadeOnFocus = true;
            btnEdit.ForeColor = System.Drawing.Color.MediumBlue;
            btnEdit.ForeColorOnFocus = System.Drawing.Color.Red;
            btnEdit.ForeColorOnLeave = System.Drawing.Color.MediumBlue;
            btnEdit.GlowColor = System.Drawing.Color.White;
            btnEdit.InnerBorderColor = System.Drawing.Color.Transparent;
            btnEdit.Location = new System.Drawing.Point(698, 3);
            btnEdit.Name = "btnEdit";
            btnEdit.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            btnEdit.ShineColor = System.Drawing.Color.Transparent;
            btnEdit.Size = new System.Drawing.Size(87, 30);
            btnEdit.TabIndex = 1;
            btnEdit.Text = "&EDIT";
            btnEdit.Click += btnEdit_Click;
            btnEdit.MouseLeave += btn_MouseLeave;
            btnEdit.MouseHover += btn_MouseHover;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.Color.WhiteSmoke;
            btnClose.FadeOnFocus = true;
            btnClose.ForeColor = System.Drawing.Color.MediumBlue;
            btnClose.ForeColorOnFocus = System.Drawing.Color.Red;
            btnClose.ForeColorOnLeave = System.Drawing.Color.MediumBlue;
            btnClose.GlowColor = System.Drawing.Color.White;
            btnClose.InnerBorderColor = System.Drawing.Color.Transparent;
            btnClose.Location = new System.Drawing.Point(884, 3);
            btnClose.Name = "btnClose";
            btnClose.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            btnClose.ShineColor = System.Drawing.Color.Transparent;
            btnClose.Size = new System.Drawing.Size(87, 30);
            btnClose.TabIndex = 0;
            btnClose.Text = "&CLOSE";
            btnClose.Click += btnClose_Click;
            btnClose.MouseLeave += btn_MouseLeave;
            btnClose.MouseHover += btn_MouseHover;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            btnAdd.FadeOnFocus = true;
            btnAdd.ForeColor = System.Drawing.Color.MediumBlue;
            btnAdd.ForeColorOnFocus = System.Drawing.Color.Red;
            btnAdd.ForeColorOnLeave = System.Drawing.Color.MediumBlue;
            btnAdd.GlowColor = System.Drawing.Color.White;
            btnAdd.InnerBorderColor = System.Drawing.Color.Transparent;
            btnAdd.Location = new System.Drawing.Point(605, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            btnAdd.ShineColor = System.Drawing.Color.Transparent;
            btnAdd.Size = new System.Drawing.Size(87, 30);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "&ADD";
            btnAdd.Click += btnAdd_Click;
            btnAdd.MouseLeave += btn_MouseLeave;
            btnAdd.MouseHover += btn_MouseHover;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(6, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(189, 25);
            label1.TabIndex = 1;
            label1.Text = "METAL MASTER";
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDelete.BackColor = System.Drawing.Color.WhiteSmoke;
            btnDelete.FadeOnFocus = true;
            btnDelete.ForeColor = System.Drawing.Color.MediumBlue;
            btnDelete.ForeColorOnFocus = System.Drawing.Color.Red;
            btnDelete.ForeColorOnLeave = System.Drawing.Color.MediumBlue;
            btnDelete.GlowColor = System.Drawing.Color.White;
            btnDelete.InnerBorderColor = System.Drawing.Color.Transparent;
            btnDelete.Location = new System.Drawing.Point(791, 3);
            btnDelete.Name = "btnDelete";
            btnDelete.OuterBorderColor = System.Drawing.Color.MediumSlateBlue;
            btnDelete.ShineColor = System.Drawing.Color.Transparent;
            btnDelete.Size = new System.Drawing.Size(87, 30);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "&DELETE";
            btnDelete.Click += btnDelete_Click;
            btnDelete.MouseLeave += btn_MouseLeave;
            btnDelete.MouseHover += btn_MouseHover;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.None;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(dataGridView1);
            panel2.Location = new System.Drawing.Point(4, 38);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(978, 471);
            panel2.TabIndex = 8;
            // 
            // FormMetalMaster
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(986, 508);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "FormMetalMaster";
            Text = "Metal Master";
            Load += FormMetalMaster_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }
        private DataGridView dataGridView1;
        private Panel panel1;
        private Glass.GlassButton btnEdit;
        private Glass.GlassButton btnClose;
        private Glass.GlassButton btnAdd;
        private Label label1;
        private Glass.GlassButton btnDelete;
        private Panel panel2;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
