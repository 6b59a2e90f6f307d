/*
 * Keeps four empty DataTables in static fields, so every instance of the form and any code that
 * reaches the class share the same rows. They are built once, when the class is first used, before
 * any form exists. The form itself holds only a panel with a shop-code drop-down, filled when the
 * form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PawnManagement.Forms
{
    /// <summary>
    /// Opened by Pledge > Multiple Release and Rebill (F8). Beside the controls its callers look up,
    /// the first commit shows only the tables where the pledge screen queues a rebilled pledge
    /// (saveInMultipleRelease): the pledge, its articles, its vouchers and the rebill, each row
    /// keyed by SerialNumber, with the columns in the order the pledge screen adds them.
    /// </summary>
    public class FormMultipleReleaseNew : Form
    {
        /// <summary>
        /// Every column here is a string, so amounts, weights and dates are stored as text.
        /// </summary>
        public static DataTable dtPledge = table("ShopCode,BillNumber,BillDate,CustomerCode,CustomerName,DoorNumber,Addr1,Addr2,Addr3,City,Pincode,PhoneNumber," +
            "AmountInWords,Type,GrossWeight,Deduction,NetWeight,PureWeight,Amount,PresentValue,OldBillNumber,Reminder,InterestScheme,InterestRate," +
            "InterestRateDisplaySymbol,Redeemed,PledgeCreatedBy,PledgeCreatedOn,temp5,ArticlesWithoutHr,ArticlesWithHr,Articles,ReleaseDate,BilledBy," +
            "Purpose,MonthlyIncome,SerialNumber");
        public static DataTable dtPledgeArticles = table("ShopCode,BillNumber,Articles,ArticlesDescription,Purity,Hr,GrossWeight,Deduction,NetWeight," +
            "PureWeight,Num,CreatedBy,CreatedOn,SerialNumber");
        /// <summary>
        /// VoucherDate is the only DateTime column across the four tables. A row added here must
        /// give it a DateTime or a value the DataTable can convert to one, or adding the row fails.
        /// </summary>
        public static DataTable dtVouchers = table("Type,ShopCode,VoucherDate,VoucherNumber,VoucherCode,VoucherName,VoucherDescription,LedgerCode," +
            "JammaOrNovae,Amount,SerialNumber");
        public static DataTable dtReBill = table("ShopCode,BillNumber,Amount,Interest,SerialNumber");

        private Panel pnlMain;
        private ComboBox cbShopCodes;

        public FormMultipleReleaseNew(FormMain mainForm)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Splits the comma list into columns in the given order, for example
        /// "ShopCode,BillNumber,Amount,Interest,SerialNumber" gives five string columns. Names are
        /// not trimmed, so a space after a comma becomes part of the name. A repeated name makes
        /// Columns.Add throw DuplicateNameException.
        /// </summary>
        private static DataTable table(string strColumns)
        {
            DataTable dt = new DataTable();
            foreach (string strColumn in strColumns.Split(','))
                dt.Columns.Add(strColumn, strColumn == "VoucherDate" ? typeof(DateTime) : typeof(string));
            return dt;
        }

        private void FormMultipleReleaseNew_Load(object sender, EventArgs e)
        {
            // Items are appended and nothing is selected, so the box starts empty.
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cbShopCodes);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 80);
            this.pnlMain.TabIndex = 0;
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(10, 10);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(150, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // FormMultipleReleaseNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormMultipleReleaseNew";
            this.Text = "Multiple Release and Rebill";
            this.Load += new System.EventHandler(this.FormMultipleReleaseNew_Load);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
