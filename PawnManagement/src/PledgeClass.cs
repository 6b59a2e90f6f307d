/*
 * Static pledge helpers that screens call as PledgeClass, working on tblPledge one shop and bill
 * number at a time. Some members pass straight through to
 * Classes.PawnManagementClasses.PledgeClass, whose getParameters also supplies the ShopCode and
 * BillNumber key parameters for the queries here. The rest run SQL through SQLHelper, which
 * reports failures in a discarded strError. Reads therefore fall back to null, "" or false on
 * failure. Writes return SQLHelper's "Done" or the error text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// The pledge members that screens call by the bare name PledgeClass; the members also called
    /// as Classes.PawnManagementClasses.PledgeClass are that class's.
    /// </summary>
    static class PledgeClass
    {
        public static bool return_Bool_Check_If_BillNumber_Exits(string strShopCode, string strBillNumber)
        {
            // Passes both keys through in the same order; the result is the other class's answer,
            // unchanged.
            return Classes.PawnManagementClasses.PledgeClass.return_Bool_Check_If_BillNumber_Exits(strShopCode, strBillNumber);
        }

        public static bool return_True_If_BillNumber_Releeased_Or_Auctioned(string strBillNumber, string strShopCode)
        {
            return Classes.PawnManagementClasses.PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned(strBillNumber, strShopCode);
        }

        public static bool return_True_If_BillNumber_Pending(string strBillNumber, string strShopCode)
        {
            // Only a redeemed flag of exactly "N" counts as pending, so any other value, blank
            // included, gives false.
            return Classes.PawnManagementClasses.PledgeClass.getRedeemed(strShopCode, strBillNumber) == "N";
        }

        public static string getPledgeBillNumber(string strShopCode, ref string ch)
        {
            return Classes.PawnManagementClasses.PledgeClass.getPledgeBillNumber(strShopCode, ref ch);
        }

        public static string setPawnTicketStatus(string strShopCode, string strBillNumber, string strStatus)
        {
            return Classes.PawnManagementClasses.PledgeClass.setPawnTicketStatus(strShopCode, strBillNumber, strStatus);
        }

        /// <summary>
        /// The pledge entered last, with its BillNumber and ShopCode.
        /// </summary>
        public static DataTable getLastBilledBillNumber()
        {
            string strError = "";
            // The highest ID is taken to be the latest entry; the result is null when the query
            // fails, since the error is dropped.
            return SQLHelper.GetDataTable("select top 1 ShopCode, BillNumber from tblPledge order by ID desc", ref strError);
        }

        public static bool checkifpledgetableempty()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select top 1 BillNumber from tblPledge", ref strError);
            // A failed query (null) is reported as an empty table, just like a table with no rows.
            return dt == null || dt.Rows.Count == 0;
        }

        public static string return_String_getCustomerCode(string strShopCode, string strBillNumber)
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select CustomerCode from tblPledge where ShopCode = @ShopCode and BillNumber = @BillNumber", Classes.PawnManagementClasses.PledgeClass.getParameters(strShopCode, strBillNumber), ref strError);
            // Gives "" both when no pledge matches and when the query fails, so callers cannot
            // tell the two apart.
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["CustomerCode"].ToString() : "";
        }

        /// <summary>
        /// Records that the intimation letter was sent ("Y") or not, when, by what post or mode,
        /// and who received it.
        /// </summary>
        public static string setIntimationLetterSentToYesOrNo(string strShopCode, string strBillNumber, string strSent, DateTime dtSentOn, string strPostalIdOrMode, string strReceivedBy)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            // OLE DB binds by position, so the four SET values come first, in the order of their
            // markers in the statement.
            Params.Add(new OleDbParameter("IntimationLetterSent", strSent));
            Params.Add(new OleDbParameter("IntimationLetterSentOn", dtSentOn));
            Params.Add(new OleDbParameter("IntimationLetterPostalIdOrMode", strPostalIdOrMode));
            Params.Add(new OleDbParameter("IntimationLetterReceivedBy", strReceivedBy));
            // The key parameters are appended last because the where clause's markers come after
            // the SET list.
            Params.AddRange(Classes.PawnManagementClasses.PledgeClass.getParameters(strShopCode, strBillNumber));
            // RunCommand returns "Done" even when no pledge matches the keys, so success does not
            // prove a row was updated.
            return SQLHelper.RunCommand("update tblPledge set IntimationLetterSent = @IntimationLetterSent, IntimationLetterSentOn = @IntimationLetterSentOn, " +
                "IntimationLetterPostalIdOrMode = @IntimationLetterPostalIdOrMode, IntimationLetterReceivedBy = @IntimationLetterReceivedBy where ShopCode = @ShopCode and BillNumber = @BillNumber", Params, ref strError);
        }

        /// <summary>
        /// A bill number used twice in one shop, which the unique index on tblPledge refuses.
        /// </summary>
        public static bool return_True_If_Duplicates_Exists()
        {
            string strError = "";
            // Any group with more than one row gives true; a failed query gives false, the same as
            // no duplicates.
            DataTable dt = SQLHelper.GetDataTable("select ShopCode, BillNumber from tblPledge group by ShopCode, BillNumber having count(*) > 1", ref strError);
            return dt != null && dt.Rows.Count > 0;
        }

        public static bool return_True_Update_Custom_InterestScheme_With_DefaultInterestScheme()
        {
            // Only pledges whose scheme is the literal CUSTOM are replaced.
            return replaceInterestScheme("InterestScheme = 'CUSTOM'");
        }

        public static bool return_True_Update_Empty_InterestScheme_With_DefaultInterestScheme()
        {
            // Both null and empty-string schemes are treated as missing.
            return replaceInterestScheme("(InterestScheme is null or InterestScheme = '')");
        }

        /// <summary>
        /// Puts the default interest scheme on the pledges that the condition picks; false when
        /// there is no default scheme or the update fails.
        /// </summary>
        private static bool replaceInterestScheme(string strCondition)
        {
            string strDefault = IntSettingClass.return_string_get_Default_Interest_Scheme();
            // With no default scheme nothing is written, and the caller gets false.
            if (strDefault == "")
                return false;
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("InterestScheme", strDefault));
            // The condition is joined into the statement as text, and only the scheme value is a
            // parameter; "Done" also comes back when no pledge matched, so that case still gives
            // true.
            return SQLHelper.RunCommand("update tblPledge set InterestScheme = @InterestScheme where " + strCondition, Params, ref strError) == "Done";
        }

        /// <summary>
        /// Builds, without running, the update of a pledge for PLEDGE EDIT. The values come in the
        /// column order of the new-pledge insert, with the bill number and shop code last as keys.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_UpdatePledge(string BillDate, string CustomerCode, string CustomerName, string DoorNumber, string Addr1, string Addr2, string Addr3,
            string City, string Pincode, string PhoneNumber, string AmountInWords, string Type, string GrossWeight, string Deduction, string NetWeight, string PureWeight, string Amount,
            string PresentValue, string OldBillNumber, string Reminder, string InterestScheme, string InterestRate, string InterestRateDisplaySymbol, string Redeemed,
            string PledgeCreatedBy, string PledgeCreatedOn, string temp5, string ArticlesWithoutHr, string ArticlesWithHr, string Articles, string ReleaseDate,
            string MonthlyIncome, string Purpose, string BillNumber, string ShopCode, out string strQuery)
        {
            // Each column pairs with the value at the same index in the array below, so both
            // arrays must stay the same length and order; the loop runs by columns.Length, so a
            // shorter values array throws. For example, entry 21 stores InterestRate in the temp1
            // column.
            string[] columns = { "BillDate", "CustomerCode", "CustomerName", "DoorNumber", "Addr1", "Addr2", "Addr3", "City", "Pincode", "PhoneNumber", "AmountInWords", "Type",
                "GrossWeight", "Deduction", "NetWeight", "PureWeight", "Amount", "PresentValue", "OldBillNumber", "Reminder", "InterestScheme", "temp1", "InterestRateDisplaySymbol",
                "Redeemed", "PledgeCreatedBy", "PledgeCreatedOn", "temp5", "ArticlesWithoutHr", "ArticlesWithHr", "Articles", "ReleaseDate", "MonthlyIncome", "Purpose" };
            string[] values = { BillDate, CustomerCode, CustomerName, DoorNumber, Addr1, Addr2, Addr3, City, Pincode, PhoneNumber, AmountInWords, Type, GrossWeight, Deduction,
                NetWeight, PureWeight, Amount, PresentValue, OldBillNumber, Reminder, InterestScheme, InterestRate, InterestRateDisplaySymbol, Redeemed, PledgeCreatedBy,
                PledgeCreatedOn, temp5, ArticlesWithoutHr, ArticlesWithHr, Articles, ReleaseDate, MonthlyIncome, Purpose };
            List<OleDbParameter> Params = new List<OleDbParameter>();
            for (int i = 0; i < columns.Length; i++)
                Params.Add(new OleDbParameter(columns[i], values[i]));
            // The keys go last so that they line up with the where clause markers built below.
            Params.AddRange(Classes.PawnManagementClasses.PledgeClass.getParameters(ShopCode, BillNumber));
            // Builds the SET list in the same order as the parameters, e.g. "BillDate = @BillDate,
            // ..., Purpose = @Purpose". The caller must run strQuery with exactly this list,
            // because the parameters bind by position.
            strQuery = "update tblPledge set " + string.Join(", ", Array.ConvertAll(columns, c => c + " = @" + c)) + " where ShopCode = @ShopCode and BillNumber = @BillNumber";
            return Params;
        }
    }
}
