using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement
{
    /// <summary>
    /// The shops (licences) in tblShopDetails, keyed by ShopCode.
    /// </summary>
    static class ShopDetailsClass
    {
        /// <summary>
        /// The shop flagged DefaultValue = 'Y', or the first shop code when none is ("" with no shop).
        /// </summary>
        public static string getDefaultLicenseCode()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select ShopCode from tblShopDetails where DefaultValue = 'Y'", ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["ShopCode"].ToString() : return_List_Of_string_getShopCodes().FirstOrDefault() ?? "";
        }

        public static List<string> return_List_Of_string_getShopCodes()
        {
            string strError = "";
            List<string> lstShopCodes = new List<string>();
            DataTable dt = SQLHelper.GetDataTable("select ShopCode from tblShopDetails order by ShopCode", ref strError);
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstShopCodes.Add(dr["ShopCode"].ToString());
            return lstShopCodes;
        }

        public static bool return_True_If_ShopCode_Exists(string strShopCode)
        {
            DataTable dt = PawnManagementClass.getShopDetails(strShopCode);
            return dt != null && dt.Rows.Count > 0;
        }

        /// <summary>
        /// Every shop, for the shop details screen.
        /// </summary>
        public static DataTable getShopDetails()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select * from tblShopDetails order by ShopCode", ref strError);
        }

        /// <summary>
        /// Writes the shops added or edited in the table in one transaction. An edited shop is found
        /// by the code it had when it was read.
        /// </summary>
        public static string return_string_Save_ShopDetails(DataTable dtShopDetails, ref string strError)
        {
            List<string> lstColumns = dtShopDetails.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            List<string> lstQueries = new List<string>();
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();
            foreach (DataRow dr in dtShopDetails.Rows)
            {
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                    continue;
                List<OleDbParameter> Params = lstColumns.Select(c => new OleDbParameter(c, dr[c])).ToList();
                if (dr.RowState == DataRowState.Added)
                    lstQueries.Add("insert into tblShopDetails (" + string.Join(", ", lstColumns) + ") values (" + string.Join(", ", lstColumns.Select(c => "@" + c)) + ")");
                else
                {
                    lstQueries.Add("update tblShopDetails set " + string.Join(", ", lstColumns.Select(c => c + " = @" + c)) + " where ShopCode = @OldShopCode");
                    Params.Add(new OleDbParameter("OldShopCode", dr["ShopCode", DataRowVersion.Original]));
                }
                lstParameters.Add(Params);
            }
            return SQLHelper.RunTransaction(lstQueries, lstParameters, ref strError);
        }
    }
}
