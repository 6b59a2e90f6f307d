using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Pledges in tblPledge, keyed by ShopCode and BillNumber. Redeemed is 'N' while pending, 'Y'
    /// once redeemed and 'A' once auctioned.
    /// </summary>
    class PledgeClass
    {
        internal static List<OleDbParameter> getParameters(string strShopCode, string strBillNumber)
        {
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            Params.Add(new OleDbParameter("BillNumber", strBillNumber));
            return Params;
        }

        /// <summary>
        /// The pledge's Redeemed flag, or null when the bill is not in that shop.
        /// </summary>
        internal static string getRedeemed(string strShopCode, string strBillNumber)
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select Redeemed from tblPledge where ShopCode = @ShopCode and BillNumber = @BillNumber", getParameters(strShopCode, strBillNumber), ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["Redeemed"].ToString() : null;
        }

        public static bool return_Bool_Check_If_BillNumber_Exits(string strShopCode, string strBillNumber)
        {
            return getRedeemed(strShopCode, strBillNumber) != null;
        }

        public static bool return_True_If_BillNumber_Releeased_Or_Auctioned(string strBillNumber, string strShopCode)
        {
            string strRedeemed = getRedeemed(strShopCode, strBillNumber);
            return strRedeemed == "Y" || strRedeemed == "A";
        }

        /// <summary>
        /// The next free number of the shop's series: one above the highest bill that is the
        /// series' letters followed by digits, so after "A1234" comes "A1235", and the first is
        /// "A1". ch is set to the series used, which changePledgeBillNumberSeries stores.
        /// </summary>
        public static string getPledgeBillNumber(string strShopCode, ref string ch)
        {
            ch = PawnManagementClass.getPledgeBillNumberSeries(strShopCode);
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            Params.Add(new OleDbParameter("BillNumber", ch + "%"));
            DataTable dt = SQLHelper.GetDataTable("select BillNumber from tblPledge where ShopCode = @ShopCode and BillNumber like @BillNumber", Params, ref strError);
            long max = 0, number;
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                {
                    string strNumber = dr["BillNumber"].ToString().Substring(ch.Length);
                    if (PawnManagementClass.IsDigitsOnly(strNumber) && long.TryParse(strNumber, out number) && number > max)
                        max = number;
                }
            return ch + (max + 1);
        }

        /// <summary>
        /// "IN SHOP" or "CUSTOMER TAKEN": who holds the pawn ticket.
        /// </summary>
        public static string setPawnTicketStatus(string strShopCode, string strBillNumber, string strStatus)
        {
            string strError = "";
            List<OleDbParameter> Params = getParameters(strShopCode, strBillNumber);
            Params.Insert(0, new OleDbParameter("PawnTicketStatus", strStatus));
            return SQLHelper.RunCommand("update tblPledge set PawnTicketStatus = @PawnTicketStatus where ShopCode = @ShopCode and BillNumber = @BillNumber", Params, ref strError);
        }

        public static List<string> getDistinctBillNumbers(string strShopCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ShopCode", strShopCode));
            DataTable dt = SQLHelper.GetDataTable("select distinct BillNumber from tblPledge where ShopCode = @ShopCode", Params, ref strError);
            List<string> lstBillNumbers = new List<string>();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstBillNumbers.Add(dr["BillNumber"].ToString());
            return lstBillNumbers;
        }

        /// <summary>
        /// The pledge is pending again, with no redemption recorded on it.
        /// </summary>
        public static string UndoRedemptionInPledgeTable(string strPledgeBillNumber, string strShopCode)
        {
            string strError = "";
            return SQLHelper.RunCommand("update tblPledge set Redeemed = 'N', RedemptionBillNumber = null, RedemptionDate = null where ShopCode = @ShopCode and BillNumber = @BillNumber",
                getParameters(strShopCode, strPledgeBillNumber), ref strError);
        }
    }
}
