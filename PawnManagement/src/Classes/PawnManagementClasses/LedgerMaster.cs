using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The ledgers in tblLedgerMaster, keyed by LedgerCode.
    /// </summary>
    class LedgerMaster
    {
        /// <summary>
        /// "" for a code that is not there.
        /// </summary>
        public static string getLedgerName(string strLedgerCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("LedgerCode", strLedgerCode));
            DataTable dt = SQLHelper.GetDataTable("select LedgerName from tblLedgerMaster where LedgerCode = @LedgerCode", Params, ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["LedgerName"].ToString() : "";
        }
    }
}
