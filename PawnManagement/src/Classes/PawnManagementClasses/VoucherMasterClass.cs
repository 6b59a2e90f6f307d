using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The voucher heads in tblVoucherMaster, keyed by VoucherCode.
    /// </summary>
    class VoucherMasterClass
    {
        /// <summary>
        /// "" for a code that is not there.
        /// </summary>
        public static string getVoucherName(string strVoucherCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("VoucherCode", strVoucherCode));
            DataTable dt = SQLHelper.GetDataTable("select VoucherName from tblVoucherMaster where VoucherCode = @VoucherCode", Params, ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["VoucherName"].ToString() : "";
        }
    }
}
