/*
 * Shows the whole history table from HistoryClass in a read-only grid filling the window, loaded
 * once when the form opens.
 */
using System;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Masters > History: the audit trail of what was changed, by whom and when (HistoryClass).
    /// </summary>
    public class FormHistory : Form
    {
        private DataGridView dgvHistory;

        public FormHistory()
        {
            InitializeComponent();
        }

        private void FormHistory_Load(object sender, EventArgs e)
        {
            // Not refreshed afterwards; reopen the form to see later changes.
            dgvHistory.DataSource = HistoryClass.getCompleteHistoryTable();
        }

        private void InitializeComponent()
        {
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.TabIndex = 0;
            // 
            // FormHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvHistory);
            this.Name = "FormHistory";
            this.Text = "History";
            this.Load += new System.EventHandler(this.FormHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
