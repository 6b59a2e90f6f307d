using System.Collections.Generic;
using System.Data;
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
            return SQLHelper.RunTransactionForChangedRows(dtShopDetails, "tblShopDetails", "ShopCode", ref strError);
        }
    }
}
