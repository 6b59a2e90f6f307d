/*
 * Shows a DataTable handed in by the caller in a borderless, maximized grid form and restyles that
 * grid once when the form loads. The two-argument constructor stores the table before
 * InitializeComponent runs. The Load handler then binds the table to the grid and calls
 * ApplyCoolStyle, which runs a fixed chain of style helpers in which later calls overwrite earlier
 * ones. Escape closes the form, since it has no title bar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PawnManagement
{
    public class FormDataGridView : Form
    {
        private DataGridView dgv;
        /// <summary>
        /// Starts as an empty table, so the parameterless constructor shows a grid with no columns
        /// or rows; the other constructor replaces it with the caller's table.
        /// </summary>
        private DataTable dtDatagridview1 = new DataTable();
        private string heading = "";

        private string WINDOWSTATE = "";
        private IContainer components = null;

        private void FormDataGridView_Load(object sender, EventArgs e)
        {
            dgv.DataSource = dtDatagridview1;
            ApplyCoolStyle();
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // The form is created with FormBorderStyle.None, so it has no close box and Escape is
            // the keyboard way out; the key is still passed on to the base handler afterwards.
            if (keyData == Keys.Escape) this.Close();
            bool result = base.ProcessCmdKey(ref msg, keyData);
            return result;
        }
        public FormDataGridView()
        {
            InitializeComponent();
        }

        public FormDataGridView(DataTable dt, string Heading)
        {
            this.heading = Heading;
            this.dtDatagridview1 = dt;
            InitializeComponent();
        }

     
        /// <summary>
        /// Order matters because the helpers set the same properties. The final selection color is
        /// StyleSoftTheme's (100,149,237). RemoveGridLines undoes its SingleHorizontal borders and
        /// LightGray grid color. StyleCardView replaces the white background with (245,245,245).
        /// </summary>
        private void ApplyCoolStyle()
        {
            StyleGridModern(dgv);
            StyleAlternateRows(dgv);
            StyleSoftTheme(dgv);
            RemoveGridLines(dgv);
            StyleCardView(dgv);
        }

        private void StyleCardView(DataGridView dgv)
        {
            dgv.RowTemplate.Height = 40;
            dgv.DefaultCellStyle.Padding = new Padding(5);
            dgv.BackgroundColor = Color.FromArgb(245, 245, 245);
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, and indexing Rows with it would throw, so only data
            // rows are highlighted.
            if (e.RowIndex >= 0)
                dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
        }

        private void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
        }

        private void RemoveGridLines(DataGridView dgv)
        {
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.GridColor = Color.White;
        }

        private void StyleGridModern(DataGridView dgv)
        {
            dgv.BorderStyle = BorderStyle.None;
            dgv.BackgroundColor = Color.White;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(45, 45, 48);
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 10, FontStyle.Bold);

            dgv.DefaultCellStyle.BackColor = Color.White;
            dgv.DefaultCellStyle.ForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 120, 215);
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;

            dgv.RowHeadersVisible = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void StyleAlternateRows(DataGridView dgv)
        {
            // Every second row gets this light gray, while the other rows use the white default
            // set on the next line.
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            dgv.DefaultCellStyle.BackColor = Color.White;
        }

        private void StyleSoftTheme(DataGridView dgv)
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(100, 149, 237);
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;

            dgv.GridColor = Color.LightGray;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so in practice only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv = new DataGridView();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new Point(12, 36);
            this.dgv.Name = "dgv";
            this.dgv.Size = new Size(776, 402);
            this.dgv.TabIndex = 0;
            // 
            // FormDataGridView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.dgv);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormDataGridView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormDataGridView";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FormDataGridView_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
