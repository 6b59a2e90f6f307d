/*
 * Lets the user list and maintain interest slabs through InterestDummyClass. Load fills the grid,
 * and selecting a row copies its cells into the entry boxes. Add, Edit and Delete send the box
 * values (Edit and Delete also send the selected row's SerialNumber), then showResult reports
 * failure and reloads the grid. getInterestRate is the static lookup other screens call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Settings > Interest Setting2: the interest slabs of tblInterestDummy (a rate for each type
    /// and amount range), listed, added, edited and deleted. Under the INTEREST SETTING setting the
    /// pledge screen takes each pending pledge's rate from them through getInterestRate.
    /// </summary>
    public class FormInterestDummy : Form
    {
        /// <summary>
        /// Each name is both a grid column and, prefixed with tbx, the name of an entry box, so a
        /// name added here gets its box automatically but must also exist as a grid column.
        /// </summary>
        private static readonly string[] strColumns = { "Type", "FromAmount", "ToAmount", "Chit", "Interest", "SymbolToDisplay" };

        private DataGridView dgvInterest;
        private FlowLayoutPanel flpEntry;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;

        public FormInterestDummy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rate of the slab that holds the amount for the type; "0" when none does.
        /// </summary>
        public static string getInterestRate(string strType, string strAmount)
        {
            DataTable dt = InterestDummyClass.getInterest(strType, strAmount);
            // Only the first returned row counts, so if the type and amount match several slabs
            // the first one wins; a null or empty result gives "0".
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["Interest"].ToString() : "0";
        }

        private void FormInterestDummy_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void refreshGrid()
        {
            dgvInterest.DataSource = InterestDummyClass.return_DataTable_getCompleteTable();
        }

        private string value(string strColumn)
        {
            return flpEntry.Controls["tbx" + strColumn].Text.Trim();
        }

        private string serialNumber()
        {
            return dgvInterest.CurrentRow.Cells["SerialNumber"].Value.ToString();
        }

        private void showResult(string strResult)
        {
            // Any result other than exactly "Done" counts as failure; the grid is reloaded either
            // way.
            if (strResult != "Done")
                MessageBox.Show("Error while saving the interest setting");
            refreshGrid();
        }

        private void dgvInterest_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInterest.CurrentRow != null)
                foreach (string strColumn in strColumns)
                    flpEntry.Controls["tbx" + strColumn].Text = dgvInterest.CurrentRow.Cells[strColumn].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            showResult(InterestDummyClass.return_string_add(value("Type"), value("FromAmount"), value("ToAmount"), value("Chit"), value("Interest"), value("SymbolToDisplay")));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit writes the box values to the selected row's SerialNumber, so select the row
            // first and then change its boxes, since changing the selection overwrites them.
            if (dgvInterest.CurrentRow != null)
                showResult(InterestDummyClass.return_string_edit(value("Type"), value("FromAmount"), value("ToAmount"), value("Chit"), value("Interest"), value("SymbolToDisplay"), serialNumber()));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The second button, No, is the default, so pressing Enter does not delete.
            if (dgvInterest.CurrentRow != null && DialogResult.Yes == MessageBox.Show("Delete ?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                showResult(InterestDummyClass.return_string_Delete_Id(serialNumber()));
        }

        private void InitializeComponent()
        {
            this.dgvInterest = new System.Windows.Forms.DataGridView();
            this.flpEntry = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.flpEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInterest
            // 
            this.dgvInterest.AllowUserToAddRows = false;
            this.dgvInterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInterest.Name = "dgvInterest";
            this.dgvInterest.ReadOnly = true;
            this.dgvInterest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInterest.TabIndex = 0;
            this.dgvInterest.SelectionChanged += new System.EventHandler(this.dgvInterest_SelectionChanged);
            // 
            // flpEntry: a caption and a box (tbx + column name) for each column, then the buttons
            // 
            this.flpEntry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpEntry.Name = "flpEntry";
            this.flpEntry.Size = new System.Drawing.Size(800, 70);
            this.flpEntry.TabIndex = 1;
            foreach (string strColumn in strColumns)
            {
                this.flpEntry.Controls.Add(new Label { Text = strColumn, AutoSize = true });
                this.flpEntry.Controls.Add(new TextBox { Name = "tbx" + strColumn, Width = 80 });
            }
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.flpEntry.Controls.Add(this.btnAdd);
            this.flpEntry.Controls.Add(this.btnEdit);
            this.flpEntry.Controls.Add(this.btnDelete);
            // 
            // FormInterestDummy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvInterest);
            this.Controls.Add(this.flpEntry);
            this.Name = "FormInterestDummy";
            this.Text = "Interest Setting";
            this.Load += new System.EventHandler(this.FormInterestDummy_Load);
            this.flpEntry.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
