/*
 * Lets the user add four composite (shopcode, billnumber) indexes to the OLE DB database behind
 * SQLHelper and shows the outcome for each index. On load, a four-column DataTable is built and
 * filled with one row per index, holding the table name, index name, CREATE statement and an empty
 * status. Clicking the button walks those rows in order and checks the database schema for each
 * index. It runs the statement only when the index is absent and writes a status text back into
 * the row, which the read-only grid displays.
 */
using PawnManagement;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    public class FormCreateIndex : Form
    {
        private Glass.GlassButton btnCreateIndexes;
        private DataGridView dataGridView1;
        private DataTable dtIndexes = new DataTable();
        private IContainer components = null;

        public FormCreateIndex()
        {
            InitializeComponent();
        }

        private void FormCreateIndex_Load(object sender, EventArgs e)
        {
            addColumns();
            addRows();
            dataGridView1.DataSource = dtIndexes;
        }

        private void addColumns()
        {
            // Guarded so a repeated Load does not add the same column names again, which DataTable
            // rejects with an exception.
            if (dtIndexes.Columns.Count == 0)
            {
                dtIndexes.Columns.Add("TableName", typeof(string));
                dtIndexes.Columns.Add("IndexName", typeof(string));
                dtIndexes.Columns.Add("Query", typeof(string));
                dtIndexes.Columns.Add("Status", typeof(string));
            }
        }
        private void addRows()
        {
            if (dtIndexes != null && dtIndexes.Columns.Count > 0)
            {
                // Clearing first keeps exactly four rows even if this runs more than once.
                dtIndexes.Rows.Clear();
                dtIndexes.Rows.Add("tblInterestReceived", "index_tblInterestReceived_ShopCode_BillNumber", "CREATE INDEX index_tblInterestReceived_ShopCode_BillNumber ON tblInterestReceived(shopcode, billnumber)", "");
                dtIndexes.Rows.Add("tblPledgeArticles", "index_tblPledgeArticles_ShopCode_BillNumber", "CREATE INDEX index_tblPledgeArticles_ShopCode_BillNumber ON tblPledgeArticles(shopcode, billnumber)", "");
                // A UNIQUE index cannot be built while the table already holds duplicate shopcode
                // and billnumber pairs, so these two statements can fail where the plain indexes
                // succeed.
                dtIndexes.Rows.Add("tblPledge", "index_tblPledge_ShopCode_BillNumber", "CREATE UNIQUE INDEX index_tblPledge_ShopCode_BillNumber ON tblpledge(shopcode, billnumber)", "");
                dtIndexes.Rows.Add("tblRedemption", "index_tblRedemption_ShopCode_BillNumber", "CREATE UNIQUE INDEX index_tblRedemption_ShopCode_BillNumber ON tblRedemption(shopcode, billnumber)", "");
            }
        }

        private void btnCreateIndexes_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in dtIndexes.Rows)
            {
                string tableName = row["TableName"].ToString();
                string indexName = row["IndexName"].ToString();
                string execError = "";

                if (!IndexExists(tableName, indexName))
                {
                    string query = row["Query"].ToString();
                    // The status is whatever text RunCommand returns; the execError filled through
                    // ref is not shown in the grid.
                    string result = SQLHelper.RunCommand(query,ref execError);
                    row["Status"] = result; // Store execution result
                }
                else
                {
                    row["Status"] = "Index Exists";
                }
            }
            dataGridView1.DataSource = dtIndexes;
        }

        private bool IndexExists(string tableName, string indexName)
        {
            // A fresh connection is opened and the whole index schema is read for each row
            // checked, so one click performs four schema reads.
            using (OleDbConnection conn = new OleDbConnection(SQLHelper._strDBConnectionString))
            {
                conn.Open();
                DataTable indexSchema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, null);

                foreach (DataRow row in indexSchema.Rows)
                {
                    // Names are compared ignoring case, so tblPledge also matches a schema entry
                    // stored as tblpledge, the spelling its CREATE statement uses.
                    if (row["TABLE_NAME"].ToString().Equals(tableName, StringComparison.OrdinalIgnoreCase) &&
                        row["INDEX_NAME"].ToString().Equals(indexName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCreateIndexes = new Glass.GlassButton();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCreateIndexes
            // 
            this.btnCreateIndexes.BackColor = Color.LightBlue;
            this.btnCreateIndexes.FadeOnFocus = true;
            this.btnCreateIndexes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateIndexes.ForeColor = Color.MediumBlue;
            this.btnCreateIndexes.ForeColorOnFocus = Color.Red;
            this.btnCreateIndexes.ForeColorOnLeave = Color.MediumBlue;
            this.btnCreateIndexes.GlowColor = Color.White;
            this.btnCreateIndexes.InnerBorderColor = Color.Transparent;
            this.btnCreateIndexes.Location = new Point(12, 23);
            this.btnCreateIndexes.Name = "btnCreateIndexes";
            this.btnCreateIndexes.OuterBorderColor = Color.MediumSlateBlue;
            this.btnCreateIndexes.ShineColor = Color.Transparent;
            this.btnCreateIndexes.Size = new Size(215, 39);
            this.btnCreateIndexes.TabIndex = 9;
            this.btnCreateIndexes.Text = "Create Indexes";
            this.btnCreateIndexes.Click += new EventHandler(this.btnCreateIndexes_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(12, 87);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(752, 351);
            this.dataGridView1.TabIndex = 10;
            // 
            // FormCreateIndex
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnCreateIndexes);
            this.Name = "FormCreateIndex";
            this.Text = "FormCreateIndex";
            this.Load += new EventHandler(this.FormCreateIndex_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
