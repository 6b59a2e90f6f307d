/*
 * Reads and writes rows of tblKhaatho, keyed by shop code, pledge bill number and bank code,
 * through SQLHelper with positional OLE DB parameters. The search, the name lookup and the
 * full-table read run their SQL at once and return a DataTable or a string. The release, delete
 * and add methods do not run anything: they fill the caller's query string through the ref
 * argument and return the matching parameter list for the caller to execute. The output text that
 * SQLHelper fills is never passed back by any method here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class KhathoClass
    {
        public static DataTable return_DataTable_Search_tblKhaatho(string strSearchString)
        {
            string output = "";
            // One search term is matched as a substring against five columns at once, so the same
            // pattern is bound five times, once per placeholder in order. For input 12 every
            // parameter is %12%, and a row matches if any of those columns contains 12; results
            // come sorted by pledge bill number.
            string strQuery = "select ID,ShopCode,PledgeBillNumber,PledgeDate,BankCode,Weight,ReleaseDate from tblKhaatho where PledgeBillNumber like @PledgeBillNumber or PledgeDate like @PledgeDate or BankCode like @BankCode or Weight like @Weight or ReleaseDate like @ReleaseDate order by PledgeBillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("PledgeBillNumber", "%" + strSearchString + "%"));
            parameters.Add(new OleDbParameter("PledgeDate", "%" + strSearchString + "%"));
            parameters.Add(new OleDbParameter("BankCode", "%" + strSearchString + "%"));
            parameters.Add(new OleDbParameter("Weight", "%" + strSearchString + "%"));
            parameters.Add(new OleDbParameter("ReleaseDate", "%" + strSearchString + "%"));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref output);
            return dt;
        }

        public static string return_DataTable_getKhathoName(string strShopCode, string strPledgeBillNumber)
        {
            string output = "";
            string strQuery = "select ShopCode,PledgeBillNumber,BankCode,PledgeDate from tblKhaatho where ShopCode = @ShopCode and PledgeBillNumber = @PledgeBillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("PledgeBillNumber", strPledgeBillNumber));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref output);
            // A null table or no matching row gives an empty string. Otherwise only the first row
            // is used, and the text is the bank code, a space, and the pledge date rewritten as
            // dd/MM/yyyy; DateTime.Parse throws if the stored date text cannot be parsed.
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["BankCode"].ToString() + " " + DateTime.Parse(dt.Rows[0]["PledgeDate"].ToString()).ToString("dd/MM/yyyy");
            }
            else
                return "";
        }

        public static List<OleDbParameter> return_OledbParameters_Release_From_tblKhaatho(string strShopCode, string strBankCode, string strPledgeBillNumber, string strReleaseDate, ref string strQuery)
        {
            // OLE DB binds these by position, so the list order, not the parameter names, must
            // follow the placeholders: release date, bank code, shop code, bill number.
            strQuery = "Update tblkhaatho set ReleaseDate = @ReleaseDate where BankCode = @BankCode and  ShopCode = @ShopCode and PledgeBillNumber = @PledgeBillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ReleaseDate", strReleaseDate));
            parameters.Add(new OleDbParameter("Bankcode", strBankCode));
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("PldegeBillNumber", strPledgeBillNumber));
            return parameters;
        }

        public static List<OleDbParameter> return_OledbParameters_Delete_From_tblKhaatho(string strShopCode, string strBankCode, string strPledgeBillNumber, ref string strQuery)
        {
            // Same contract as the release builder: the caller executes strQuery with this list,
            // whose entries follow the placeholder order bank code, shop code, bill number.
            strQuery = "Delete from tblKhaatho  where BankCode = @BankCode and  ShopCode = @ShopCode and PledgeBillNumber = @PledgeBillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("Bankcode", strBankCode));
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("PldegeBillNumber", strPledgeBillNumber));
            return parameters;
        }

        public static List<OleDbParameter> return_OldedbParameters_Add_tblKhaatho(string strShopCode, string strPledgeBillNumber, string strPledgeDate, string strBankCode, string strWeight, string strId, ref string strQuery)
        {
            // ID and ReleaseDate are not written, so the new row gets whatever the table supplies
            // for them; the five parameters follow the order of the values list.
            strQuery = "insert into tblKhaatho(ShopCode,PledgeBillNumber,PledgeDate,BankCode,Weight) values(@ShopCode,@PledgeBillNumber,@PledgeDate,@BankCode,@Weight)";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("PldegeBillNumber", strPledgeBillNumber));
            parameters.Add(new OleDbParameter("PledgeDate", strPledgeDate));
            parameters.Add(new OleDbParameter("Bankcode", strBankCode));
            parameters.Add(new OleDbParameter("Weight", strWeight));
            return parameters;
        }

        #region getCompleteTable
        public static DataTable return_DataTable_getCompleteTable()
        {
            string output = "";
            // Every column is returned, ordered by release date and then by bill number.
            string strQuery = "select * from tblKhaatho order By ReleaseDate, pledgeBillNumber";
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, ref output);
            return dt;
        }
        #endregion
    }
}
