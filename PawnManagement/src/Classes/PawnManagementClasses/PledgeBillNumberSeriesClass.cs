/*
 * The new series is stored for one shop. getPledgeBillNumber then numbers later bills under it,
 * and bills already issued keep their numbers.
 */
using System.Collections.Generic;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The letters that a shop's pledge bill numbers start with (tblShopDetails).
    /// </summary>
    class PledgeBillNumberSeriesClass
    {
        public static string changePledgeBillNumberSeries(string strSeries, string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            // The series is added first and ShopCode second, because the update's placeholders
            // bind by position.
            Params.Add(new OleDbParameter("PledgeBillNumberSeries", strSeries));
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            return SQLHelper.RunCommand("update tblShopDetails set PledgeBillNumberSeries = @PledgeBillNumberSeries where ShopCode = @ShopCode", Params, ref strError);
        }
    }
}
