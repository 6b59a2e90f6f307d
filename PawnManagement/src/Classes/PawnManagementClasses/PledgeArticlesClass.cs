/*
 * The article lines of one bill are read by bill number and shop. The delete is only built, as a
 * query and its parameters, for the caller to run with its own commands.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The article lines of a pledge, in tblPledgeArticles.
    /// </summary>
    class PledgeArticlesClass
    {
        public static DataTable getPledgeArticles_ForThis_BillNumber(string strBillNumber, string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            // OleDb binds parameters by position, not by name. So BillNumber comes before ShopCode
            // here, as in the where clause.
            Params.Add(new OleDbParameter("BillNumber", strBillNumber));
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            return SQLHelper.GetDataTable("select * from tblPledgeArticles where BillNumber = @BillNumber and ShopCode = @ShopCode", Params, ref strError);
        }

        /// <summary>
        /// Builds, without running, the delete of all the bill's article lines.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_DeletePledgeArticles_ForThis_PledgeBillNumber(string strShopCode, string strBillNumber, out string strQuery)
        {
            strQuery = "delete from tblPledgeArticles where ShopCode = @ShopCode and BillNumber = @BillNumber";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            // The order is reversed from the read above because this query names ShopCode first.
            // The positional binding must follow it.
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            Params.Add(new OleDbParameter("BillNumber", strBillNumber));
            return Params;
        }
    }
}
