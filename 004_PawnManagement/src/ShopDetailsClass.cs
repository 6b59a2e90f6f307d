using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement
{
    /// <summary>
    /// The shops (licences) in tblShopDetails, keyed by ShopCode.
    /// </summary>
    static class ShopDetailsClass
    {
        /// <summary>
        /// The shop flagged DefaultValue = 'Y', or "" when none is.
        /// </summary>
        public static string getDefaultLicenseCode()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select ShopCode from tblShopDetails where DefaultValue = 'Y'", ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["ShopCode"].ToString() : "";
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
    }
}
