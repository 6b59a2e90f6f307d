using System.Data;

namespace PawnManagement.Classes
{
    /// <summary>
    /// Redemptions in tblRedemption, keyed by ShopCode and BillNumber; PledgeBillNumber is the
    /// pledge they release.
    /// </summary>
    class RedemptionClass
    {
        /// <summary>
        /// The redemption entered last, with its BillNumber, PledgeBillNumber and ShopCode.
        /// </summary>
        public static DataTable getLastBilledRedemptionNumber()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select top 1 ShopCode, BillNumber, PledgeBillNumber from tblRedemption order by ID desc", ref strError);
        }

        /// <summary>
        /// A redemption bill number used twice in one shop, which the unique index refuses.
        /// </summary>
        public static bool return_True_If_Duplicates_Exists()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select ShopCode, BillNumber from tblRedemption group by ShopCode, BillNumber having count(*) > 1", ref strError);
            return dt != null && dt.Rows.Count > 0;
        }
    }
}
