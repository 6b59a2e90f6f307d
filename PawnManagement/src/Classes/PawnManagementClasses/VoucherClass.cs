using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Cash-book (rokad) vouchers in tblVouchers. The vouchers that a pledge or redemption writes
    /// are found again by VoucherDescription: "&lt;bill&gt; PledgeBillNumber &lt;shop&gt;",
    /// "&lt;bill&gt; INTEREST GIRVI &lt;shop&gt;" or "&lt;bill&gt; RedemptionBillNumber &lt;shop&gt;".
    /// </summary>
    class VoucherClass
    {
        /// <summary>
        /// The number for a new voucher: one above the highest, "1" for the first. VoucherNumber is
        /// text, so the highest is found as a number, not as text.
        /// </summary>
        public static string getMaxOfVoucherNumber()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select VoucherNumber from tblVouchers", ref strError);
            long max = 0, number;
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    if (long.TryParse(dr["VoucherNumber"].ToString(), out number) && number > max)
                        max = number;
            return (max + 1).ToString();
        }

        public static DataTable getVoucherNumberAndDate(string strVoucherDescription)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("VoucherDescription", strVoucherDescription));
            return SQLHelper.GetDataTable("select VoucherNumber, VoucherDate from tblVouchers where VoucherDescription = @VoucherDescription", Params, ref strError);
        }

        public static string deleteFromVoucherTable(string strRedemptionBillNumber, string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("VoucherDescription", strRedemptionBillNumber + " RedemptionBillNumber " + strShopCode));
            return SQLHelper.RunCommand("delete from tblVouchers where VoucherDescription = @VoucherDescription", Params, ref strError);
        }

        /// <summary>
        /// Builds, without running, the update of the voucher with that date and number: its
        /// account, narration, ledger code, side and amount.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_UpdatetblVouchers(DateTime dtVoucherDate, string strVoucherNumber, string strVoucherCode, string strVoucherName,
            string strVoucherDescription, string strLedgerCode, string strJammaOrNovae, double dAmount, out string strQuery)
        {
            strQuery = "update tblVouchers set VoucherCode = @VoucherCode, VoucherName = @VoucherName, VoucherDescription = @VoucherDescription, LedgerCode = @LedgerCode, " +
                "JammaOrNovae = @JammaOrNovae, Amount = @Amount where VoucherDate = @VoucherDate and VoucherNumber = @VoucherNumber";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("VoucherCode", strVoucherCode));
            Params.Add(new OleDbParameter("VoucherName", strVoucherName));
            Params.Add(new OleDbParameter("VoucherDescription", strVoucherDescription));
            Params.Add(new OleDbParameter("LedgerCode", strLedgerCode));
            Params.Add(new OleDbParameter("JammaOrNovae", strJammaOrNovae));
            Params.Add(new OleDbParameter("Amount", dAmount));
            Params.Add(new OleDbParameter("VoucherDate", dtVoucherDate));
            Params.Add(new OleDbParameter("VoucherNumber", strVoucherNumber));
            return Params;
        }
    }
}
