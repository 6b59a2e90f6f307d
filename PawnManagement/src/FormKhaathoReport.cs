/*
 * Lists khaatho records and filters them as the search text changes. Load and every edit of the
 * box both run refreshGrid. That method picks the full table or KhathoClass's search.
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Bank > View Khaatho: every khaatho record, or those whose bill number, date, bank code,
    /// weight or release date contain the search text (KhathoClass).
    /// </summary>
    public class FormKhaathoReport : Form
    {
        private Label lblSearch;
        private TextBox tbxSearch;
        private DataGridView dgvKhaatho;

        public FormKhaathoReport()
        {
            InitializeComponent();
        }

        private void FormKhaathoReport_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        void refreshGrid()
        {
            // A blank or spaces-only search shows the full table rather than searching for
            // nothing.
            if (tbxSearch.Text.Trim() == "")
                dgvKhaatho.DataSource = KhathoClass.return_DataTable_getCompleteTable();
            else
                dgvKhaatho.DataSource = KhathoClass.return_DataTable_Search_tblKhaatho(tbxSearch.Text.Trim());
        }

        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so each character typed queries the table again.
            refreshGrid();
        }

        private void InitializeComponent()
        {
            this.lblSearch = new System.Windows.Forms.Label();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.dgvKhaatho = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKhaatho)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            // 
            // tbxSearch
            // 
            this.tbxSearch.Location = new System.Drawing.Point(70, 12);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(250, 20);
            this.tbxSearch.TabIndex = 0;
            this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
            // 
            // dgvKhaatho
            // 
            this.dgvKhaatho.AllowUserToAddRows = false;
            this.dgvKhaatho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKhaatho.Location = new System.Drawing.Point(12, 44);
            this.dgvKhaatho.Name = "dgvKhaatho";
            this.dgvKhaatho.ReadOnly = true;
            this.dgvKhaatho.Size = new System.Drawing.Size(776, 394);
            this.dgvKhaatho.TabIndex = 1;
            // 
            // FormKhaathoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tbxSearch);
            this.Controls.Add(this.dgvKhaatho);
            this.Name = "FormKhaathoReport";
            this.Text = "Khaatho Report";
            this.Load += new System.EventHandler(this.FormKhaathoReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKhaatho)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
