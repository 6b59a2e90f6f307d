/*
 * Keeps the SMS gateway accounts in a grid, with four edit boxes above it. A click on a row copies
 * its Id into strId and its values into the boxes. Update, Delete and Set Default act only while
 * strId is non-empty; Add needs no picked row. After every change, refreshGrid reloads the table
 * and clears both strId and the boxes, so a row must be picked again before the next edit.
 */
using System;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Message > Message Master: the SMS gateway accounts (MessageMaster). Picking a row fills the
    /// boxes; Add refuses a user name that exists, Update and Delete act on the picked account, Set
    /// Default makes it the account messages are sent from.
    /// </summary>
    public class FormMessageMaster : Form
    {
        private Label lblServiceProvider;
        private TextBox tbxServiceProvider;
        private Label lblUserName;
        private TextBox tbxUserName;
        private Label lblHash;
        private TextBox tbxHash;
        private Label lblApiKey;
        private TextBox tbxApiKey;
        private Glass.GlassButton btnAdd;
        private Glass.GlassButton btnUpdate;
        private Glass.GlassButton btnDelete;
        private Glass.GlassButton btnSetDefault;
        private DataGridView dgvMessageMaster;

        /// <summary>
        /// Id of the row last clicked, as text; empty means none is picked. It is set only by the
        /// grid's CellClick and cleared by refreshGrid.
        /// </summary>
        string strId = "";

        public FormMessageMaster()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form from any control, and the key still goes on to the base
            // handler.
            if (keyData == Keys.Escape) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormMessageMaster_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        void refreshGrid()
        {
            strId = "";
            // Clears the boxes along with strId, so they never show an account that is no longer
            // picked.
            tbxServiceProvider.Text = tbxUserName.Text = tbxHash.Text = tbxApiKey.Text = "";
            dgvMessageMaster.DataSource = MessageMaster.getMessageMasterTable("Id");
        }

        private void dgvMessageMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked, and no account lies behind it.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvMessageMaster.Rows[e.RowIndex];
            strId = row.Cells["Id"].Value.ToString();
            tbxServiceProvider.Text = row.Cells["ServiceProvider"].Value.ToString();
            tbxUserName.Text = row.Cells["UserName"].Value.ToString();
            tbxHash.Text = row.Cells["Hash"].Value.ToString();
            tbxApiKey.Text = row.Cells["ApiKey"].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A blank user name only moves the focus to its box; no message is shown.
            if (tbxUserName.Text.Trim() == "")
            {
                tbxUserName.Select();
            }
            else if (MessageMaster.checkIfUserNameAlreadyExists(tbxUserName.Text.Trim()))
            {
                MessageBox.Show("User Name already exists");
            }
            else
            {
                // Any result other than the text Done counts as a failure. Either way, the grid is
                // reloaded and the boxes emptied.
                if (MessageMaster.addMessageMaster(tbxServiceProvider.Text.Trim(), tbxUserName.Text.Trim(), tbxHash.Text.Trim(), tbxApiKey.Text.Trim(),
                    FormMain.username, DateTime.Now, FormMain.username, DateTime.Now) != "Done")
                    MessageBox.Show("Error while adding..Kindly retry");
                refreshGrid();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Returns silently when no row is picked or the user name is blank; the name is not
            // checked against other accounts here.
            if (strId == "" || tbxUserName.Text.Trim() == "") return;
            if (MessageMaster.editMessageMaster(tbxServiceProvider.Text.Trim(), tbxUserName.Text.Trim(), tbxHash.Text.Trim(), tbxApiKey.Text.Trim(),
                strId, FormMain.username, DateTime.Now) != "Done")
                MessageBox.Show("Error while updating..Kindly retry");
            refreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (strId == "") return;
            // The delete runs only on Yes, and its result is not shown.
            if (DialogResult.Yes == MessageBox.Show("Are you Sure?", "DELETE", MessageBoxButtons.YesNo))
            {
                MessageMaster.deleteMessageMaster("Id", strId);
                refreshGrid();
            }
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            if (strId == "") return;
            // Passes the name now in the user name box, not strId. An edit to that box after
            // picking the row therefore changes which name is sent.
            MessageMaster.setAsDefaul(tbxUserName.Text.Trim());
            refreshGrid();
        }

        private void InitializeComponent()
        {
            this.lblServiceProvider = new System.Windows.Forms.Label();
            this.tbxServiceProvider = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.tbxUserName = new System.Windows.Forms.TextBox();
            this.lblHash = new System.Windows.Forms.Label();
            this.tbxHash = new System.Windows.Forms.TextBox();
            this.lblApiKey = new System.Windows.Forms.Label();
            this.tbxApiKey = new System.Windows.Forms.TextBox();
            this.btnAdd = new Glass.GlassButton();
            this.btnUpdate = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.btnSetDefault = new Glass.GlassButton();
            this.dgvMessageMaster = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessageMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // lblServiceProvider
            // 
            this.lblServiceProvider.AutoSize = true;
            this.lblServiceProvider.Location = new System.Drawing.Point(12, 15);
            this.lblServiceProvider.Name = "lblServiceProvider";
            this.lblServiceProvider.Text = "Service Provider";
            // 
            // tbxServiceProvider
            // 
            this.tbxServiceProvider.Location = new System.Drawing.Point(120, 12);
            this.tbxServiceProvider.Name = "tbxServiceProvider";
            this.tbxServiceProvider.Size = new System.Drawing.Size(300, 20);
            this.tbxServiceProvider.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 41);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User Name";
            // 
            // tbxUserName
            // 
            this.tbxUserName.Location = new System.Drawing.Point(120, 38);
            this.tbxUserName.Name = "tbxUserName";
            this.tbxUserName.Size = new System.Drawing.Size(300, 20);
            this.tbxUserName.TabIndex = 1;
            // 
            // lblHash
            // 
            this.lblHash.AutoSize = true;
            this.lblHash.Location = new System.Drawing.Point(12, 67);
            this.lblHash.Name = "lblHash";
            this.lblHash.Text = "Hash";
            // 
            // tbxHash
            // 
            this.tbxHash.Location = new System.Drawing.Point(120, 64);
            this.tbxHash.Name = "tbxHash";
            this.tbxHash.Size = new System.Drawing.Size(300, 20);
            this.tbxHash.TabIndex = 2;
            // 
            // lblApiKey
            // 
            this.lblApiKey.AutoSize = true;
            this.lblApiKey.Location = new System.Drawing.Point(12, 93);
            this.lblApiKey.Name = "lblApiKey";
            this.lblApiKey.Text = "Api Key";
            // 
            // tbxApiKey
            // 
            this.tbxApiKey.Location = new System.Drawing.Point(120, 90);
            this.tbxApiKey.Name = "tbxApiKey";
            this.tbxApiKey.Size = new System.Drawing.Size(300, 20);
            this.tbxApiKey.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 120);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 36);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(120, 120);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 36);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "UPDATE";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(228, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(336, 120);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(120, 36);
            this.btnSetDefault.TabIndex = 7;
            this.btnSetDefault.Text = "SET DEFAULT";
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // dgvMessageMaster
            // 
            this.dgvMessageMaster.AllowUserToAddRows = false;
            this.dgvMessageMaster.Location = new System.Drawing.Point(12, 166);
            this.dgvMessageMaster.Name = "dgvMessageMaster";
            this.dgvMessageMaster.ReadOnly = true;
            this.dgvMessageMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMessageMaster.Size = new System.Drawing.Size(676, 272);
            this.dgvMessageMaster.TabIndex = 8;
            this.dgvMessageMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMessageMaster_CellClick);
            // 
            // FormMessageMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.lblServiceProvider);
            this.Controls.Add(this.tbxServiceProvider);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.tbxUserName);
            this.Controls.Add(this.lblHash);
            this.Controls.Add(this.tbxHash);
            this.Controls.Add(this.lblApiKey);
            this.Controls.Add(this.tbxApiKey);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.dgvMessageMaster);
            this.Name = "FormMessageMaster";
            this.Text = "Message Master";
            this.Load += new System.EventHandler(this.FormMessageMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessageMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
