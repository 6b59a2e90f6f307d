using System.Collections.Generic;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Undoing a redemption. FormMain.UndoRedemption holds the steps, so this file builds with
    /// FormMain.PrintAndMaintenanceMenus.cs.
    /// </summary>
    class RedemptionClass
    {
        /// <summary>
        /// "Done" when the delete ran, whether or not the bill was there.
        /// </summary>
        public static string deleteFromRedemptionTable(string strRedemptionBillNumber, string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            Params.Add(new OleDbParameter("BillNumber", strRedemptionBillNumber));
            return SQLHelper.RunCommand("delete from tblRedemption where ShopCode = @ShopCode and BillNumber = @BillNumber", Params, ref strError);
        }

        public static string return_string_UndoRedemption(string strShopCode, string strRedemptionBillNumber, string strPledgeBillNumber)
        {
            return FormMain.UndoRedemption(strShopCode, strRedemptionBillNumber, strPledgeBillNumber);
        }
    }
}
