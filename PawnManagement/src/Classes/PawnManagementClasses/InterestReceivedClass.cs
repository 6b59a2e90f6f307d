/*
 * Queries and updates payment rows in tblInterestReceived, matched to pledges in tblpledge on both
 * shop code and bill number. Four report methods share one pattern: an optional shop condition and
 * an optional customer condition are appended to a fixed query only when the matching argument is
 * non-empty. Their parameters are then added as FromDate, ToDate, ShopCode, CustomerCode, which is
 * the order the placeholders appear, because OleDb binds by position. The remaining methods look
 * up or total the active payments of one bill, read the highest serial number, or build an update
 * that moves payments from one bill number to another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class InterestReceivedClass
    {
        #region "Get Part Payments"

        /// <summary>
        /// Lists active payments dated from strFromDate to strTodate inclusive, together with the
        /// pledge's customer code and name. Because the join is a LEFT JOIN, a payment with no
        /// matching pledge still appears with empty customer fields. The exception is when a
        /// customer code is given, since the equality test on t2.CustomerCode then drops that row.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getPartPaymentsAll(string strShopCode,string strFromDate,string strTodate,string strCustomerCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strConnection = string.Empty;
            string strCondition = string.Empty;
            string strQuery = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // An empty shop code leaves out the shop filter here and its parameter further down.
            // The two tests must stay in step, or the number of placeholders and the number of
            // parameters differ.
            if (strShopCode == "")
                strCondition = "";
            else
                strCondition = " And t1.shopcode =[@Shopcode]";
            if (strCustomerCode != "")
                strCondition += " And t2.CustomerCode = @CustomerCode ";
            
            strQuery = " SELECT t1.ShopCode, t1.BillDate,t2.CustomerCode,t2.CustomerName, t1.SerialNumber, t1.BillNumber, t1.Amount\r\n" +
                "FROM tblInterestReceived AS t1 LEFT JOIN tblpledge AS t2 ON(t1.shopcode= t2.shopcode) AND(t1.billnumber = t2.billnumber)\r\n" +
                "WHERE t1.Active = '1' AND ( t1.BillDate >= @FromDate AND t1.BillDate <= @ToDate )" + strCondition;

            parameters.Add(new OleDbParameter("FromDate", strFromDate));
            parameters.Add(new OleDbParameter("ToDate", strTodate));
            if (strShopCode != "")
                parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            if (strCustomerCode != "")
                parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }

        /// <summary>
        /// Same report, restricted to pledges whose Redeemed flag is 'N'. Testing t2.Redeemed in
        /// the WHERE clause rejects rows where the LEFT JOIN found no pledge, so only payments tied
        /// to an existing pledge are returned.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getPartPaymentsPending(string strShopCode,string strFromDate,string strTodate,string strCustomerCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strConnection = string.Empty;
            string strCondition = string.Empty;
            string strQuery = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            if (strShopCode == "")
                strCondition = "";
            else
                strCondition = "And(t1.shopcode =[@Shopcode])";
            if (strCustomerCode != "")
                strCondition += " And t2.CustomerCode = @CustomerCode ";
            strQuery = " SELECT t1.ShopCode,t2.CustomerCode,t2.CustomerName, t1.SerialNumber, t1.BillNumber, t1.Amount, t1.BillDate\r\n" +
                "FROM tblInterestReceived AS t1 LEFT JOIN tblpledge AS t2 ON(t1.shopcode= t2.shopcode) AND(t1.billnumber = t2.billnumber)\r\n" +
                "WHERE t1.Active = '1' AND t2.Redeemed In('N')  AND ( t1.BillDate >= @FromDate AND t1.BillDate <= @ToDate ) " + strCondition;

            parameters.Add(new OleDbParameter("FromDate", strFromDate));
            parameters.Add(new OleDbParameter("ToDate", strTodate));
            if (strShopCode != "")
                parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            if (strCustomerCode != "")
                parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));        
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }
        /// <summary>
        /// Same report for pledges marked Redeemed 'Y' or 'A'. The customer code can still filter
        /// the rows even though no customer columns are selected.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getPartPaymentsReleased(string strShopCode, string strFromDate, string strTodate, string strCustomerCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strConnection = string.Empty;
            string strCondition = string.Empty;
            string strQuery = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            if (strShopCode == "")
                strCondition = "";
            else
                strCondition = "And(t1.shopcode =[@Shopcode])";
            if (strCustomerCode != "")
                strCondition += " And t2.CustomerCode = @CustomerCode ";
            strQuery = " SELECT t1.ShopCode, t1.SerialNumber, t1.BillNumber, t1.Amount, t1.BillDate\r\n" +
                "FROM tblInterestReceived AS t1 LEFT JOIN tblpledge AS t2 ON(t1.shopcode= t2.shopcode) AND(t1.billnumber = t2.billnumber)\r\n" +
                "WHERE t1.Active = '1' AND t2.Redeemed In('Y','A')   AND ( t1.BillDate >= @FromDate AND t1.BillDate <= @ToDate )" + strCondition;

            parameters.Add(new OleDbParameter("FromDate", strFromDate));
            parameters.Add(new OleDbParameter("ToDate", strTodate));
            if (strShopCode != "")
                parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            if (strCustomerCode != "")
                parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));        
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }

        /// <summary>
        /// Selects payments on pledges whose RedemptionDate falls between the two dates, ordered by
        /// that date, so the range applies to the redemption and not to the payment's BillDate. The
        /// INNER JOIN keeps only payments with a matching pledge, and the WHERE clause has no
        /// Active condition.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getPartPaymentsReleasedBetween(string strShopCode, string strFromDate, string strTodate, string strCustomerCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strConnection = string.Empty;
            string strCondition = string.Empty;
            string strQuery = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            if (strShopCode == "")
                strCondition = "";
            else
                strCondition = " And (ir.shopcode =[@Shopcode]) ";
            if (strCustomerCode != "")
                strCondition += " And p.CustomerCode = @CustomerCode ";
            strQuery = "SELECT ir.ShopCode,p.CustomerCode,p.CustomerName, ir.SerialNumber, ir.BillNumber, ir.BillDate,ir.Amount,p.RedemptionDate\r\n" +
                    "                    FROM tblinterestreceived AS ir INNER JOIN tblpledge AS p ON (ir.billnumber = p.billnumber) AND (ir.shopcode = p.shopcode)\r\n" +
                    "                    WHERE p.redemptiondate >= FromDate and p.redemptiondate <= ToDate " + strCondition + " order by p.Redemptiondate";

            parameters.Add(new OleDbParameter("FromDate", strFromDate));
            parameters.Add(new OleDbParameter("ToDate", strTodate));
            if (strShopCode != "")
                parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            if (strCustomerCode != "")
                parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));        
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }

        #endregion

        #region "Parameters"

        /// <summary>
        /// Builds, but does not run, the statement that moves one shop's active payments from an
        /// old bill number to a new one. The SQL comes back through strQuery and the parameters as
        /// the return value, and the caller runs them. The new number is added first because its
        /// placeholder in SET comes before the old one in WHERE. Example: old 105 and new 230 turn
        /// every active row of that shop with BillNumber 105 into 230.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_Update_BillNumber(string strShopCode, string strPledgeBillNumberOld, string strPledgeBillNumberNew, ref string strQuery)
        {
            strQuery = "update tblInterestReceived set BillNumber = @BillNumber1 where BillNumber = @BillNumber2 and ShopCode = @ShopCode AND active = '1'";
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new System.Data.OleDb.OleDbParameter("BillNumber1", strPledgeBillNumberNew));
            parameters.Add(new System.Data.OleDb.OleDbParameter("BillNumber2", strPledgeBillNumberOld));
            parameters.Add(new System.Data.OleDb.OleDbParameter("ShopCode", strShopCode));
            return parameters;
        }
        #endregion

        /// <summary>
        /// Returns true when the shop's bill has at least one active payment row; a null table or
        /// no rows gives false.
        /// </summary>
        public static bool return_bool_check_IF_PartPaymentReceived_ForThis_BillNumber(string ShopCode, string strBillNumber)
        {
            string strConnection = "";
            string strQuery = "select * from tblInterestReceived where shopCode = @ShopCode AND BillNumber = @BillNumber AND active = '1'";
            System.Data.DataTable dt = new System.Data.DataTable();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", ShopCode));
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Total of the active payments on one bill. A missing row, or a total whose text
        /// does not parse as a number, returns 0.
        /// </summary>
        public static double getPaymentSum(string strShopcode, string BillNumber)
        {
            string strConnection = "";
            string strQuery = "Select sum(amount) as AmountReceived from tblInterestReceived where BillNumber  = @BillNumber  and ShopCode = @ShopCode and active = '1'";
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // BillNumber is added before ShopCode because that is the order of the placeholders in
            // the query.
            parameters.Add(new OleDbParameter("BillNumber", BillNumber));
            parameters.Add(new OleDbParameter("ShopCode", strShopcode));    
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            if (dt != null && dt.Rows.Count > 0)
            {
                double dblAmountReceived;
                // SUM over no matching rows still yields one row, whose value is DBNull. That
                // value passes the null test, prints as an empty string and fails TryParse, which
                // is how the no-payments case reaches 0.
                if (dt.Rows[0]["AmountReceived"] != null && double.TryParse(dt.Rows[0]["AmountReceived"].ToString(), out dblAmountReceived))
                    return dblAmountReceived;
                else
                    return 0;
            }
            else
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns the largest SerialNumber as text, or an empty string when there are no rows. MAX
        /// over an empty table gives DBNull, whose text is empty, so that case also lands on the
        /// empty-string branch. No Active filter applies, so inactive rows count too.
        /// </summary>
        public static string getMaxOfSerialNumber()
        {
            string strConnection = "";
            string strQuery = "Select max(serialnumber) AS maxserialnumber from tblInterestReceived";
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = SQLHelper.GetDataTable(strQuery, ref strConnection);
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["maxserialnumber"] != null && dt.Rows[0]["maxserialnumber"].ToString() != "" )
                    return dt.Rows[0]["maxserialnumber"].ToString();
                else
                    return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Returns the active payment rows for one bill, including PaymentType. The bill number
        /// comes first in this method's arguments, unlike the other methods, while the parameters
        /// follow the SQL order of BillNumber then ShopCode.
        /// </summary>
        public static System.Data.DataTable getPaymentDetailsForBillNumber(string BillNumber,string strShopCode)
        {
            string strConnection = "";
            string strQuery = "Select ShopCode,SerialNumber,BillNumber,BillDate,Amount,PaymentType from tblInterestReceived where BillNumber = @BillNumber and ShopCode = @ShopCode and active = '1'";
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            parameters.Add(new OleDbParameter("BillNumber", BillNumber));
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));


            System.Data.DataTable dt = new System.Data.DataTable();
            dt = SQLHelper.GetDataTable(strQuery,parameters, ref strConnection);
            return dt;
            
        }
    }
}
