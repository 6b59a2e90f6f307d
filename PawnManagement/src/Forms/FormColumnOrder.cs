/*
 * Loads and saves one screen's column layout, kept as a single tblOrder row keyed by ScreenType.
 * When the form loads, it fills its two text boxes from the row OrderClass returns for the screen
 * type. Save passes both texts to the static save, which updates that row if it exists and inserts
 * it otherwise. Because save is static, it needs no form instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened from the pledge screen's grids: a screen's saved columns in tblOrder, the SELECT list
    /// in order and the comma-separated columns to hide (OrderClass reads them).
    /// </summary>
    public class FormColumnOrder : Form
    {
        /// <summary>
        /// The ScreenType key set by the constructor; both the Load handler and save use it to find
        /// the tblOrder row.
        /// </summary>
        private string strScreenType;
        private Label lblColumnOrder;
        private TextBox tbxColumnOrder;
        private Label lblHideColumns;
        private TextBox tbxHideColumns;
        private Button btnSave;

        public FormColumnOrder(string strScreenType)
        {
            InitializeComponent();
            // This is set after InitializeComponent, but the Load event only fires when the form
            // is shown, so the key is in place before FormColumnOrder_Load reads it.
            this.strScreenType = strScreenType;
        }

        /// <summary>
        /// Saves the screen's columns, replacing those saved before; true when written.
        /// </summary>
        public static bool save(string strColumnOrder, string strHideColumns, string strScreenType)
        {
            string strError = "";
            // A null or empty table means no row exists yet for this screen type, so the insert is
            // chosen; otherwise the existing row is updated.
            DataTable dt = OrderClass.getColumnOrderForThisColumnOrder(strScreenType);
            List<OleDbParameter> Params = new List<OleDbParameter>();
            // OleDbParameter values bind by position, not by name, so they are added in the order
            // ColumnOrder, HideColumns, ScreenType, which matches the placeholder order in both
            // statements.
            Params.Add(new OleDbParameter("ColumnOrder", strColumnOrder));
            Params.Add(new OleDbParameter("HideColumns", strHideColumns));
            Params.Add(new OleDbParameter("ScreenType", strScreenType));
            string strQuery = dt != null && dt.Rows.Count > 0
                ? "update tblOrder set ColumnOrder = @ColumnOrder, HideColumns = @HideColumns where ScreenType = @ScreenType"
                : "insert into tblOrder (ColumnOrder, HideColumns, ScreenType) values (@ColumnOrder, @HideColumns, @ScreenType)";
            // Only the exact result string "Done" counts as written; any other returned text gives
            // false.
            return SQLHelper.RunCommand(strQuery, Params, ref strError) == "Done";
        }

        private void FormColumnOrder_Load(object sender, EventArgs e)
        {
            DataTable dt = OrderClass.getColumnOrderForThisColumnOrder(strScreenType);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is read; when no row exists, both boxes stay empty for a new
                // entry.
                tbxColumnOrder.Text = dt.Rows[0]["ColumnOrder"].ToString();
                tbxHideColumns.Text = dt.Rows[0]["HideColumns"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form closes only after a successful write; on failure it stays open with the
            // typed text, so the user can retry.
            if (save(tbxColumnOrder.Text, tbxHideColumns.Text, strScreenType))
                Close();
            else
                MessageBox.Show("Error while saving the column order");
        }

        private void InitializeComponent()
        {
            this.lblColumnOrder = new System.Windows.Forms.Label();
            this.tbxColumnOrder = new System.Windows.Forms.TextBox();
            this.lblHideColumns = new System.Windows.Forms.Label();
            this.tbxHideColumns = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblColumnOrder
            // 
            this.lblColumnOrder.AutoSize = true;
            this.lblColumnOrder.Location = new System.Drawing.Point(12, 9);
            this.lblColumnOrder.Name = "lblColumnOrder";
            this.lblColumnOrder.Text = "Columns in order";
            // 
            // tbxColumnOrder
            // 
            this.tbxColumnOrder.Location = new System.Drawing.Point(12, 28);
            this.tbxColumnOrder.Multiline = true;
            this.tbxColumnOrder.Name = "tbxColumnOrder";
            this.tbxColumnOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxColumnOrder.Size = new System.Drawing.Size(460, 300);
            this.tbxColumnOrder.TabIndex = 0;
            // 
            // lblHideColumns
            // 
            this.lblHideColumns.AutoSize = true;
            this.lblHideColumns.Location = new System.Drawing.Point(12, 335);
            this.lblHideColumns.Name = "lblHideColumns";
            this.lblHideColumns.Text = "Columns to hide";
            // 
            // tbxHideColumns
            // 
            this.tbxHideColumns.Location = new System.Drawing.Point(12, 354);
            this.tbxHideColumns.Name = "tbxHideColumns";
            this.tbxHideColumns.Size = new System.Drawing.Size(460, 20);
            this.tbxHideColumns.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(372, 382);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormColumnOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 415);
            this.Controls.Add(this.lblColumnOrder);
            this.Controls.Add(this.tbxColumnOrder);
            this.Controls.Add(this.lblHideColumns);
            this.Controls.Add(this.tbxHideColumns);
            this.Controls.Add(this.btnSave);
            this.Name = "FormColumnOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Column Order";
            this.Load += new System.EventHandler(this.FormColumnOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
