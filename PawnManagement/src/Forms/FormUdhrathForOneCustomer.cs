/*
 * Shows the udhrath records of one customer in a grid and lets the user add, edit or delete them
 * with buttons on a bottom panel. The customer code given to the constructor is kept in a field
 * and passed to every load, add, edit and delete call. Add, edit and delete each reload the grid
 * through refreshGrid afterwards. On load the grid is filled first, and then Assign walks the
 * control tree to attach focus and hover colouring. Escape closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Forms
{
    public class FormUdhrathForOneCustomer : Form
    {
        private DataGridView dataGridView1;
        private Button btnAddEdit;
        private Button btnEdit;
        private Button button2;
        private Button button3;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private CSharpCustomPanelControl.CustomPanel customPanel2;
        private Label lblHeading;
        private CSharpCustomPanelControl.CustomPanel customPanel3;

        /// <summary>
        /// Customer code used by every data call. With the parameterless constructor it stays empty
        /// and is passed on unchanged.
        /// </summary>
        string strCustomerCode = "";

        private System.ComponentModel.IContainer components = null;

        public FormUdhrathForOneCustomer()
        {
            InitializeComponent();
        }

        public FormUdhrathForOneCustomer(string strCUSTOMERCODE)
        {
            this.strCustomerCode = strCUSTOMERCODE;
            InitializeComponent();
        }

        private void FormUdhrathForOneCustomer_Load(object sender, EventArgs e)
        {
            refreshGrid();
            Assign(this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form, but the key is still handed to the base handler, so the
            // return value always comes from base.
            if (keyData == Keys.Escape) this.Close();
            bool b = base.ProcessCmdKey(ref msg, keyData);
            return b;
        }

        /// <summary>
        /// Recursive walk: text boxes and buttons get handlers, and every other control is searched
        /// for children. The children of a text box or button are never visited. Calling this a
        /// second time would attach every handler twice.
        /// </summary>
        private void Assign(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is TextBox)
                {
                    TextBox t = (TextBox)c;
                    t.KeyDown += new KeyEventHandler(SELECTNEXTCONTROL);
                    t.Enter += new EventHandler(textBox_Enter);
                    t.Leave += new EventHandler(textBox_Leave);
                }
                else if (c is Button)
                {
                    Button b = (Button)c;
                    b.Enter += new EventHandler(btn_Enter);
                    b.Leave += new EventHandler(btn_Leave);
                    b.MouseEnter += new EventHandler(btn_MouseEnter);
                    b.MouseLeave += new EventHandler(btn_MouseLeave);
                }
                else
                {
                    Assign(c);
                }
            }
        }

        /// <summary>
        /// Return moves focus to the next tab stop, including nested controls, and wraps around
        /// after the last one.
        /// </summary>
        private void SELECTNEXTCONTROL(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            t.BackColor = Color.GreenYellow;
            t.ForeColor = Color.DarkBlue;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            t.BackColor = Color.AliceBlue;
            t.ForeColor = Color.DarkBlue;
        }

        private void btn_Enter(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.GreenYellow;
        }

        private void btn_Leave(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.AliceBlue;
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.GreenYellow;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.AliceBlue;
        }

        /// <summary>
        /// Setting DataSource again raises DataBindingComplete, so the column and last-row styling
        /// is applied anew after each reload.
        /// </summary>
        void refreshGrid()
        {
            dataGridView1.DataSource = UdhrathClass.return_DataTable_get_UdhrathList_ForThis_CustomerCode(strCustomerCode);
        }

        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            // Opens the dialog in ADD mode with an empty voucher number. ShowDialog blocks, so the
            // grid reloads only after the dialog closes.
            FormUdhrathAddEdit frm = new FormUdhrathAddEdit("ADD", strCustomerCode, "", "");
            frm.ShowDialog();
            refreshGrid();
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dataGridView1 != null && dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.Columns.Count > 0)
                {
                    // Each alignment is applied only when the returned table has that column, so a
                    // missing column is skipped rather than failing.
                    if (dataGridView1.Columns.Contains("Jamma")) dataGridView1.Columns["Jamma"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (dataGridView1.Columns.Contains("Novae")) dataGridView1.Columns["Novae"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (dataGridView1.Columns.Contains("Balance")) dataGridView1.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (dataGridView1.Rows.Count > 0)
                {
                    // The last row gets a 12 pt bold font, dark blue text and a yellow background,
                    // setting it apart from the other rows.
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.MidnightBlue;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightYellow;
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string strVoucherNumber = "";
            if (dataGridView1 != null && dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    int CRT_ROW = dataGridView1.CurrentCell.RowIndex;
                    // Only rows with an index below Count minus 2 are eligible. With 5 rows,
                    // indexes 0 to 2 qualify and the last two rows are ignored.
                    if (CRT_ROW < dataGridView1.Rows.Count - 2)
                    {
                        strVoucherNumber = dataGridView1.Rows[CRT_ROW].Cells["VoucherNumber"].Value.ToString();
                        // Opens the dialog in EDIT mode for the selected row's VoucherNumber, then
                        // reloads the grid after it closes.
                        FormUdhrathAddEdit frm = new FormUdhrathAddEdit("EDIT", strCustomerCode, strVoucherNumber, "");
                        frm.ShowDialog();
                        refreshGrid();
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string strVoucherNumber = "";
            if (dataGridView1 != null && dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    int CRT_ROW = dataGridView1.CurrentCell.RowIndex;
                    // Uses the same row rule as edit, so the last two rows cannot be deleted.
                    if (CRT_ROW < dataGridView1.Rows.Count - 2)
                    {
                        strVoucherNumber = dataGridView1.Rows[CRT_ROW].Cells["VoucherNumber"].Value.ToString();

                        // The record is deleted at once, with no confirmation prompt.
                        UdhrathClass.deleteFromtblUdhrath(strVoucherNumber);
                        refreshGrid();
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless layout: a heading panel docked to the top, a button panel docked
        /// to the bottom, and the grid panel filling the rest. customPanel1 is added first, so it
        /// is docked last and takes only the space left between the other two panels.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.btnAddEdit = new Button();
            this.btnEdit = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.customPanel2 = new CSharpCustomPanelControl.CustomPanel();
            this.lblHeading = new Label();
            this.customPanel3 = new CSharpCustomPanelControl.CustomPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.customPanel1.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.DarkGray;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 30;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(1024, 535);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // btnAddEdit
            // 
            this.btnAddEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAddEdit.BackColor = Color.White;
            this.btnAddEdit.FlatAppearance.BorderColor = Color.DarkSlateGray;
            this.btnAddEdit.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnAddEdit.FlatAppearance.MouseOverBackColor = Color.Chartreuse;
            this.btnAddEdit.FlatStyle = FlatStyle.Flat;
            this.btnAddEdit.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddEdit.ForeColor = Color.Black;
            this.btnAddEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAddEdit.Location = new Point(605, 3);
            this.btnAddEdit.Name = "btnAddEdit";
            this.btnAddEdit.Size = new Size(103, 26);
            this.btnAddEdit.TabIndex = 94;
            this.btnAddEdit.Text = "&ADD";
            this.btnAddEdit.TextImageRelation = TextImageRelation.TextAboveImage;
            this.btnAddEdit.UseVisualStyleBackColor = false;
            this.btnAddEdit.Click += new EventHandler(this.btnAddEdit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnEdit.BackColor = Color.White;
            this.btnEdit.FlatAppearance.BorderColor = Color.DarkSlateGray;
            this.btnEdit.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnEdit.FlatAppearance.MouseOverBackColor = Color.Chartreuse;
            this.btnEdit.FlatStyle = FlatStyle.Flat;
            this.btnEdit.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = Color.Black;
            this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new Point(710, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(103, 26);
            this.btnEdit.TabIndex = 95;
            this.btnEdit.Text = "&EDIT";
            this.btnEdit.TextImageRelation = TextImageRelation.TextAboveImage;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button2.BackColor = Color.White;
            this.button2.FlatAppearance.BorderColor = Color.DarkSlateGray;
            this.button2.FlatAppearance.MouseDownBackColor = Color.White;
            this.button2.FlatAppearance.MouseOverBackColor = Color.Chartreuse;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.Black;
            this.button2.ImageAlign = ContentAlignment.MiddleLeft;
            this.button2.Location = new Point(815, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(103, 26);
            this.button2.TabIndex = 96;
            this.button2.Text = "&DELETE";
            this.button2.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button3.BackColor = Color.White;
            this.button3.FlatAppearance.BorderColor = Color.DarkSlateGray;
            this.button3.FlatAppearance.MouseDownBackColor = Color.White;
            this.button3.FlatAppearance.MouseOverBackColor = Color.Chartreuse;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.Black;
            this.button3.ImageAlign = ContentAlignment.MiddleLeft;
            this.button3.Location = new Point(918, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(103, 26);
            this.button3.TabIndex = 97;
            this.button3.Text = "&CLOSE";
            this.button3.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // customPanel1
            // 
            this.customPanel1.Controls.Add(this.dataGridView1);
            this.customPanel1.Dock = DockStyle.Fill;
            this.customPanel1.Location = new Point(0, 33);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new Size(1024, 535);
            this.customPanel1.TabIndex = 98;
            // 
            // customPanel2
            // 
            this.customPanel2.BackColor = Color.DarkSlateGray;
            this.customPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.customPanel2.Controls.Add(this.lblHeading);
            this.customPanel2.Dock = DockStyle.Top;
            this.customPanel2.Location = new Point(0, 0);
            this.customPanel2.Name = "customPanel2";
            this.customPanel2.Size = new Size(1024, 33);
            this.customPanel2.TabIndex = 99;
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = Color.Honeydew;
            this.lblHeading.Location = new Point(3, 4);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(121, 25);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "UDHRATH";
            // 
            // customPanel3
            // 
            this.customPanel3.BackColor = Color.DarkSlateGray;
            this.customPanel3.Controls.Add(this.button3);
            this.customPanel3.Controls.Add(this.btnEdit);
            this.customPanel3.Controls.Add(this.button2);
            this.customPanel3.Controls.Add(this.btnAddEdit);
            this.customPanel3.Dock = DockStyle.Bottom;
            this.customPanel3.Location = new Point(0, 568);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.Size = new Size(1024, 32);
            this.customPanel3.TabIndex = 100;
            // 
            // FormUdhrathForOneCustomer
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.customPanel2);
            this.Controls.Add(this.customPanel3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormUdhrathForOneCustomer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormUdhrathForOneCustomer";
            this.Load += new EventHandler(this.FormUdhrathForOneCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.customPanel1.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.customPanel2.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
