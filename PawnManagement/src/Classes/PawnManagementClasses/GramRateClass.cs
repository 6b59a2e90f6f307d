using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Per metal type (GOLD, SILVER, ...) in tblGramRate: the rates per gram for the value
    /// (SaleRate) and the loan (PledgeRate), and the default purity and deduction.
    /// </summary>
    class GramRateClass
    {
        public static DataTable getRecordForThisType(string strType)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("Type", strType));
            return SQLHelper.GetDataTable("select * from tblGramRate where Type = @Type", Params, ref strError);
        }

        private static string getColumn(string strColumn, string strType)
        {
            DataTable dt = getRecordForThisType(strType);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][strColumn].ToString() : "";
        }

        /// <summary>
        /// The purity in percent, e.g. "91.6"; "" for a type that is not there.
        /// </summary>
        public static string getDefaultPurity(string strType)
        {
            return getColumn("Purity", strType);
        }

        public static string getDefaultDeduction(string strType)
        {
            return getColumn("Deduction", strType);
        }
    }
}
