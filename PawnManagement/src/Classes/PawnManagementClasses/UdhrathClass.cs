/*
 * Reads and writes rows of the tblUdhrath table through the static SQLHelper methods. Each method
 * builds one parameterised query, runs it, and returns a DataTable or a string. Every row has a
 * voucher number, a customer code, an amount and a JammaOrNovae tag. Most queries net JAMMA
 * amounts against NOVAE amounts per customer, and the per-customer ledger method repeats that in
 * C# to fill a running Balance column and append summary rows. No state is kept between calls, so
 * a caller can ask for the next voucher number and check it for clashes before inserting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;


namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Holds only static methods. OLE DB binds parameters by position, not by name, so in every
    /// method the order of the Add calls must follow the order of the @ placeholders in the SQL
    /// text.
    /// </summary>
    class UdhrathClass
    {
        //Public Methods
        public static string addUdhrathMaster(string strVoucherNumber, string strCustomerCode,string strDescription, string strJammaOrNovae, double doubleAmount, string strVoucherDate, DateTime EditedOn, string EditedBy, DateTime createdOn, string createdBy)
        {


            string strErrorReport = "";

            // Inserts one row. EditedOn and EditedBy are not part of the INSERT, so a new row gets
            // no edit stamp from this method.
            string strAddtblUdhrathRecord = "insert into tblUdhrath(VoucherNumber, CustomerCode,Description,JammaOrNovae,Amount,VoucherDate,CreatedOn,CreatedBy) values(@VoucherNumber,@CustomerCode,@Description,@JammaOrNovae,@Amount,@VoucherDate,@CreatedOn,@CreatedBy)";

            List<OleDbParameter> arrLitAddtblUdhrathParameters = new List<OleDbParameter>();
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("VoucherNumber", strVoucherNumber));
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("Description", strDescription));
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("JammaOrNovae", strJammaOrNovae));
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("Amount", doubleAmount));
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("VoucherDate", strVoucherDate));
            // CreatedOn is stored as day/month/year text rather than as a DateTime value.
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("CreatedOn", createdOn.ToString("dd/MM/yyyy")));
            arrLitAddtblUdhrathParameters.Add(new OleDbParameter("CreatedBy", createdBy));

            // strErrorReport is local, so any error text the helper writes into it never reaches
            // the caller; only the helper's returned string is passed back.
            string strAddTblUdhrathResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strAddtblUdhrathRecord, arrLitAddtblUdhrathParameters, ref strErrorReport);


            return strAddTblUdhrathResult;
        }
        public static string editUdhrathMaster(string strVoucherNumber, string strCustomerCode,string strDescription, string strJammaOrNovae, double doubleAmount, string strVoucherDate, DateTime EditedOn, string EditedBy)
        {


            string strErrorReport = "";
            


            // Matches rows by VoucherNumber and rewrites every column except the voucher number
            // and the Created fields. If no row has that number, nothing changes.
            string strEdittblUdhrathRecord = "Update tblUdhrath set CustomerCode = @CustomerCode,Description = @Description,JammaOrNovae = @JammaOrNovae,Amount = @Amount,VoucherDate = @VoucherDate,EditedBy= @EditedBy,EditedOn = @EditedOn  where VoucherNumber = @VoucherNumber";


            List<OleDbParameter> arrLitEdittblUdhrathParameters = new List<OleDbParameter>();
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("Description", strDescription));
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("JammaOrNovae", strJammaOrNovae));
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("Amount", doubleAmount));
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("VoucherDate", strVoucherDate));
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("EditedBy", EditedBy));
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("EditedOn", EditedOn.ToString("dd/MM/yyyy")));
            // VoucherNumber is added last because its placeholder is the last one in the
            // statement, in the WHERE clause after the SET list.
            arrLitEdittblUdhrathParameters.Add(new OleDbParameter("VoucherNumber", strVoucherNumber));


            string strEdittblUdhrathResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strEdittblUdhrathRecord, arrLitEdittblUdhrathParameters, ref strErrorReport);


            return strEdittblUdhrathResult;
        }
        public static string deleteFromtblUdhrath(string strVoucherNumber)
        {
            string strErrorReport = "";

            // Removes every row carrying this voucher number and returns the helper's string
            // unchanged.
            string strDeletetblUdhrathRecord = "Delete from tblUdhrath where VoucherNumber = @VoucherNumber";

            List<OleDbParameter> arrLitDeletetblUdhrathParameters = new List<OleDbParameter>();
            arrLitDeletetblUdhrathParameters.Add(new OleDbParameter("VoucherNumber", strVoucherNumber));

            string strDeletetblUdhrathResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strDeletetblUdhrathRecord, arrLitDeletetblUdhrathParameters, ref strErrorReport);

            return strDeletetblUdhrathResult;
        }
        public static DataTable return_DataTable_get_UdhrathList_ForThis_CustomerCode(string strCustomerCode)
        {
            string strErrorReport = "";
            // The IIf columns split each Amount into Jamma or Novae according to its tag, so
            // exactly one of the two is non-zero when the tag is JAMMA or NOVAE.
            string strSelect = "select  t1.VoucherNumber,t1.VoucherDate,t1.Description,IIf(jammaornovae = 'JAMMA', t1.Amount, 0) as Jamma,IIf(jammaornovae = 'NOVAE', t1.Amount, 0) as Novae  from tblUdhrath  t1 left join tblCustomers t2  on  t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            DataTable dt_CartItems = new DataTable();
            dt_CartItems = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            if (dt_CartItems != null)
            {
                // Balance is added whenever a table comes back, even an empty one, so callers
                // always find the column.
                dt_CartItems.Columns.Add("Balance", typeof(double));
            }
            if (dt_CartItems != null && dt_CartItems.Rows.Count > 0)
            {
                double sumJammaAmount = 0;
                double sumNovaeAmount = 0;
                double Balance = 0;

                // Worked trace: Jamma 500, then Novae 200, then Novae 400 gives Balance values
                // 500, 300 and -100, with sums Jamma 500 and Novae 600.
                foreach (DataRow inDataRow in dt_CartItems.Rows)
                {
                    // A value is added to the sums and the balance only when it parses as a
                    // number. Any other value is skipped and leaves the running total
                    // unchanged.
                    double dblParsedAmount;
                    if (inDataRow["jamma"] != null && double.TryParse(inDataRow["jamma"].ToString(), out dblParsedAmount))
                    {
                        sumJammaAmount = sumJammaAmount + dblParsedAmount;
                        Balance = Balance + dblParsedAmount;
                    }

                    if (inDataRow["novae"] != null && double.TryParse(inDataRow["novae"].ToString(), out dblParsedAmount))
                    {
                        sumNovaeAmount = sumNovaeAmount + dblParsedAmount;
                        Balance = Balance - dblParsedAmount;
                    }
                    inDataRow["Balance"] = Balance;
                }

                // The total row has no voucher number, date or Balance, only the two column sums
                // under the label "Total : ".
                DataRow dr_total = dt_CartItems.NewRow();
                dr_total["Description"] = "Total : ";
                dr_total["Jamma"] = sumJammaAmount.ToString();
                dr_total["Novae"] = sumNovaeAmount.ToString();
                dt_CartItems.Rows.Add(dr_total);

                // The final row depends on the sign of the closing balance. In the trace above,
                // -100 selects the NOVAE branch, and that row shows 100 in the Novae column.
                if (Balance == 0)
                {
                    DataRow dr_total_last = dt_CartItems.NewRow();
                    dr_total_last["Description"] = "NIL BALANCE : ";
                    dr_total_last["Jamma"] = DBNull.Value;
                    dr_total_last["Novae"] = DBNull.Value;
                    dr_total_last["Balance"] = DBNull.Value;
                    dt_CartItems.Rows.Add(dr_total_last);
                }
                else if (Balance > 0)
                {
                    DataRow dr_total_last = dt_CartItems.NewRow();
                    dr_total_last["Description"] = "JAMMA : ";
                    dr_total_last["Jamma"] = Balance;
                    dr_total_last["Novae"] = DBNull.Value;
                    dr_total_last["Balance"] = DBNull.Value;
                    dt_CartItems.Rows.Add(dr_total_last);
                }
                else if (Balance < 0)
                {
                    DataRow dr_total_last = dt_CartItems.NewRow();
                    dr_total_last["Description"] = "NOVAE : ";
                    dr_total_last["Jamma"] = DBNull.Value;
                    // The sign is flipped so the Novae column shows a positive figure. A Balance
                    // of -100 is written as 100.
                    dr_total_last["Novae"] = -Balance;
                    dr_total_last["Balance"] = DBNull.Value;
                    dt_CartItems.Rows.Add(dr_total_last);
                }
            }
            return dt_CartItems;
        }
        public static DataTable return_DataTable_getCompleteUdhrathList()
        {
            string strErrorReport = "";
            DataTable dt_CartItems = new DataTable();

            // Nets every customer over all dates as the JAMMA sum minus the NOVAE sum, drops
            // customers whose net is zero, and tags the net JAMMA when it is positive and NOVAE
            // otherwise.
            string strSelect = "select customercode,iif(t2.Amount>0,'JAMMA','NOVAE') as JammaOrNovae ,Amount  from( select CustomerCode,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) as jammasum,sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as novaesum,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) - sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as amount from tblUdhrath t1 group by customerCode) t2 where amount <> 0 order by Amount desc";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();


            return SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
        }
        /// <summary>
        /// strFormat chooses the output layout. "1" gives separate Jamma and Novae columns, and any
        /// other value gives a JammaOrNovae tag plus the absolute amount. Both layouts count only
        /// rows with a VoucherDate in the inclusive range.
        /// </summary>
        public static DataTable return_DataTable_getCompleteUdhrathList(string strFromDate,string strToDate,string strFormat)
        {
            string strErrorReport = string.Empty;
            string strSelect = string.Empty;
            DataTable dt_CartItems = new DataTable();

            // Worked example with a net of -250: layout "1" gives Jamma '0' and Novae 250, and the
            // other layout gives NOVAE with Amount 250.
            if (strFormat == "1")
                 strSelect = string.Format("select customercode,t3.CName + ' '+ t3.CAddr1 + ' ' + t3.CAddr2 + t3.CPhone as CustomerName,iif(t2.Amount>0,t2.Amount,'0') as Jamma,iif(t2.Amount<0,-t2.Amount,'0') as Novae from( select t1.CustomerCode,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) as jammasum,sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as novaesum,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) - sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as amount from tblUdhrath t1  where t1.VoucherDate >= @FromDate AND t1.VoucherDate <= @ToDate  group by t1.customerCode) t2 left join tblCustomers t3 on t2.CustomerCode = t3.CId where amount <> 0 order by Amount desc");
            else
                 strSelect = string.Format("select customercode,t3.CName + ' '+ t3.CAddr1 + ' ' + t3.CAddr2 + t3.CPhone as CustomerName,iif(t2.Amount>0,'JAMMA','NOVAE') as JammaOrNovae ,iif(t2.Amount>0,t2.Amount,-t2.Amount) as Amount from( select CustomerCode,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) as jammasum,sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as novaesum,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) - sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as amount from tblUdhrath t1  WHERE t1.VoucherDate >= @FromDate AND t1.VoucherDate <= @ToDate group by customerCode) t2  left join tblCustomers t3 on t2.CustomerCode = t3.CId where amount <> 0 order by Amount desc");

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();

            // FromDate is added before ToDate because the >= placeholder comes before the <=
            // placeholder in both SQL texts.
            arrParameters.Add(new OleDbParameter("FromDate", strFromDate));
            arrParameters.Add(new OleDbParameter("ToDate", strToDate));

            return SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
        }
        public static string return_string_get_UdhrathAmount_ForThis_CustomerCode(string strCustomerCode)
        {
            string strErrorReport = "";
            // Returns one number for the customer: the sum of the JAMMA amounts minus the sum of
            // the NOVAE amounts, for example 900 - 400 = 500.
            string strSelect = "select (jammasum - novaesum) as difference from(select sum(jamma) as jammasum,sum(novae) as novaesum from(select  t1.VoucherDate, t1.VoucherNumber, t1.CustomerCode, t2.CName, t1.Description, IIf(jammaornovae = 'JAMMA', t1.Amount, 0) as Jamma, IIf(jammaornovae = 'NOVAE', t1.Amount, 0) as Novae  from tblUdhrath t1 left join tblCustomers t2  on t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode) group by CustomerCode)";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            DataTable dt_UdhrathItems = new DataTable();
            dt_UdhrathItems = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            if (dt_UdhrathItems != null && dt_UdhrathItems.Rows.Count > 0)
            {
                // The column is aliased "difference" but read as "Difference". DataTable column
                // lookup falls back to a case-insensitive match, so the read works. A database
                // null turns into "" through DBNull's ToString.
                return dt_UdhrathItems.Rows[0]["Difference"] == null ? "" : dt_UdhrathItems.Rows[0]["Difference"].ToString();
            }
            else
                return "";
        }
        public static DataTable getOldestUdhrathRecord()
        {
            string strErrorReport = "";
            // Sorting ascending by VoucherDate puts the earliest voucher first, and TOP 1 keeps
            // it. An empty table gives a table with no rows.
            string strSelect = "select top 1 * from tblUdhrath order by VoucherDate";
            DataTable dt_OldestUdhrathItems = SQLHelper.GetDataTable(strSelect, ref strErrorReport);
            return dt_OldestUdhrathItems;
        }


        public static DataTable return_DataTable_get_JammaUdhrathList_ForThis_CustomerCode(string strCustomerCode)
        {
            string strErrorReport = "";
            // Lists only the customer's JAMMA-tagged rows, with the customer name taken from
            // tblCustomers through the left join.
            string strSelect = "select  t1.VoucherDate,t1.VoucherNumber,t1.CustomerCode,t2.CName as CustomerName,t1.Description,t1.Amount from tblUdhrath  t1 left join tblCustomers t2  on  t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode AND t1.JammaOrNovae = 'JAMMA'";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            DataTable dt_CartItems = new DataTable();
            dt_CartItems = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
            return dt_CartItems;
        }
        public static DataTable return_DataTable_get_NovaeUdhrathList_ForThis_CustomerCode(string strCustomerCode)
        {
            string strErrorReport = "";
            // This is the same query as the JAMMA list, filtered to NOVAE-tagged rows.
            string strSelect = "select  t1.VoucherDate,t1.VoucherNumber,t1.CustomerCode,t2.CName as CustomerName,t1.Description,t1.Amount from tblUdhrath  t1 left join tblCustomers t2  on  t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode AND t1.JammaOrNovae = 'NOVAE'";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            DataTable dt_CartItems = new DataTable();
            dt_CartItems = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
            return dt_CartItems;
        }
        public static DataTable return_DataTable_get_JammaTotal()
        {
            string strErrorReport = "";

            // Lists customers whose JAMMA sum is larger than their 'novae' sum. For example, JAMMA
            // 1000 against novae 300 gives Total 700, while a customer at 300 against 1000 gets 0
            // from the IIf and is removed by the outer WHERE.
            string strSelect = " SELECT t1.customercode,t2.CName,t1.Total FROM(select customercode, iif(sum(iif(jammaornovae = 'JAMMA', amount, 0)) - sum(iif(jammaornovae = 'novae', amount, 0)) > 0, sum(iif(jammaornovae = 'JAMMA', amount, 0)) - sum(iif(jammaornovae = 'novae', amount, 0)), 0) as Total from tbludhrath group by customerCode) as t1 left join tblcustomers t2  on t1.customercode = t2.cid WHERE total > 0";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();

            DataTable dt_CartItems = new DataTable();
            dt_CartItems = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
            return dt_CartItems;
        }

        

        public static DataTable return_DataTable_get_NovaeTotal()
        {
            string strErrorReport = "";



            // This mirrors the JAMMA total with the roles swapped, so only customers whose NOVAE
            // sum exceeds their JAMMA sum are kept, each with the positive difference.
            string strSelect = " SELECT t1.customercode,t2.CName,t1.Total FROM(select customercode, iif(sum(iif(jammaornovae = 'NOVAE', amount, 0)) - sum(iif(jammaornovae = 'JAMMA', amount, 0)) > 0, sum(iif(jammaornovae = 'NOVAE', amount, 0)) - sum(iif(jammaornovae = 'JAMMA', amount, 0)), 0) as Total from tbludhrath group by customerCode) as t1 left join tblcustomers t2  on t1.customercode = t2.cid WHERE total > 0";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();

            DataTable dt_CartItems = new DataTable();
            dt_CartItems = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
            return dt_CartItems;
        }
        public static DataTable get(string strCustomerCode)
        {
            string strErrorReport = "";
            // Returns the same Jamma/Novae split as the ledger method but reads tblUdhrath alone,
            // with no Balance column and no summary rows.
            string strSelect = "select VoucherDate,VoucherNumber,CustomerCode,Description,IIf(jammaornovae = 'JAMMA', Amount, 0) as Jamma,IIf(jammaornovae = 'NOVAE', Amount, 0) as Novae from tblUdhrath where CustomerCode  = @CustomerCode ";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            DataTable strGetUdhrathsResult = new DataTable();
            strGetUdhrathsResult = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
            return strGetUdhrathsResult;
        }
        public static DataTable return_DataTable_get_Record_ForThis_VoucherNumber(string strVoucherNumber)
        {
            string strErrorReport = "";
            // Returns every column of the rows with this voucher number, or an empty table when
            // none match.
            string strSelect = "select * from tblUdhrath where VoucherNumber  = @VoucherNumber";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("VoucherNumber", strVoucherNumber));

            DataTable strGetUdhrathResult = new DataTable();
            strGetUdhrathResult = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);
            return strGetUdhrathResult;
        }
        public static string return_string_get_Min_of_UdhrathDate()
        {

            string strErrorReport = "";
            string strSelect = "select min(VoucherDate) as MinVoucherDate from tblUdhrath";
            DataTable dtGetDate = new DataTable();
            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            dtGetDate = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            if (dtGetDate != null && dtGetDate.Rows.Count > 0)
            {
                string Date = "";
                DateTime tempDate;

                // On an empty table, MIN still returns one row holding DBNull. Its ToString is "",
                // so TryParse fails and the method returns "".
                Date = dtGetDate.Rows[0]["MinVoucherDate"] == null ? "" : dtGetDate.Rows[0]["MinVoucherDate"].ToString();
                // DateTime.TryParse reads the text using the current culture, and a successful
                // parse is rewritten as day/month/year.
                if (DateTime.TryParse(Date, out tempDate))
                {
                    return tempDate.ToString("dd/MM/yyyy");
                }
                else
                {
                   return "";
                }
            }
            else
                return "";
        }
        public static string return_string_get_Max_of_UdhrathDate()
        {
            string strErrorReport = "";
            string strSelect = "select max(VoucherDate) as MaxVoucherDate from tblUdhrath";
            DataTable dtGetDate = new DataTable();
            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            dtGetDate = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            if (dtGetDate != null && dtGetDate.Rows.Count > 0)
            {
                string Date = "";
                DateTime tempDate;

                // This works like the minimum-date method: an empty table or an unparsable value
                // gives "", and anything else is reformatted as day/month/year.
                Date = dtGetDate.Rows[0]["MaxVoucherDate"] == null ? "" : dtGetDate.Rows[0]["MaxVoucherDate"].ToString();
                if (DateTime.TryParse(Date, out tempDate))
                {
                    return tempDate.ToString("dd/MM/yyyy");
                }
                else
                {
                    return "";
                }
            }
            else
                return "";
        }
        public static string return_string_get_Max_of_VoucherNumber()
        {
            string strErrorReport = "";

            string strSelect = "select max(VoucherNumber) as MaxVoucherNumber from tblUdhrath";
            DataTable dt_GetIds = new DataTable();

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            dt_GetIds = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            if (dt_GetIds != null && dt_GetIds.Rows.Count > 0)
            {
                // MAX over an empty table returns DBNull, which becomes "". That case starts
                // numbering at "1".
                if (dt_GetIds.Rows[0]["MaxVoucherNumber"] != null && dt_GetIds.Rows[0]["MaxVoucherNumber"].ToString() != "")
                {
                    // The next number is the stored maximum plus one, so "41" becomes "42".
                    // int.Parse throws if the maximum is not an integer string.
                    return (int.Parse(dt_GetIds.Rows[0]["MaxVoucherNumber"].ToString()) + 1).ToString();
                }
                else
                {
                    return "1";
                }
            }
            else
                return "";
        }
        public static bool return_bool_checkIfVoucherNumberExists(string strVoucherNumber)
        {

            string strErrorReport = "";

            string strSelect = "select  VoucherNumber from tblUdhrath where voucherNumber = @VoucherNumber";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("VoucherNumber", strVoucherNumber));

            DataTable dt_GetUdhrathsUsingThisVoucherNumbers = new DataTable();
            dt_GetUdhrathsUsingThisVoucherNumbers = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            // A null table from the helper also returns false, so a failed query reads the same as
            // "voucher number not used".
            if (dt_GetUdhrathsUsingThisVoucherNumbers != null && dt_GetUdhrathsUsingThisVoucherNumbers.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        public static bool return_Tru_IfCustomerCodeIsInUse(string strCustomerCode)
        { 
            string strErrorReport = "";

            string strSelect = "select CustomerCode from tblUdhrath where CustomerCode = @CustomerCode";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            DataTable dt_GetUdhrathsUsingThisCustomerCodes = new DataTable();
            dt_GetUdhrathsUsingThisCustomerCodes = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            // This returns true as soon as at least one row carries the customer code; the same
            // null-table rule applies.
            if (dt_GetUdhrathsUsingThisCustomerCodes != null && dt_GetUdhrathsUsingThisCustomerCodes.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        public static DataTable search(string strCompanyCode, string strFinYearCode, string strUdhrathDate, string strJammaOrNovae, string strSearch)
        {
            string strErrorReport = "";

            // The three search placeholders share one pattern, so a row matches if any of
            // PartyName, Description or Amount contains the search text. The four filters must all
            // match.
            string strSelect = "select PartyName,Description,Amount from tblUdhrath where ( PartyName like @PartyName or Description like @Description or Amount like @Amount ) AND CompanyCode = @CompanyCode AND FinYearCode = @FinYearCode AND UdhrathDate = @UdhrathDate AND JammaOrNovae = @JammaOrNovae";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            // The text is wrapped in % wildcards so LIKE matches it anywhere inside the column
            // value.
            arrParameters.Add(new OleDbParameter("partyName", "%" + strSearch + "%"));
            arrParameters.Add(new OleDbParameter("Description", "%" + strSearch + "%"));
            arrParameters.Add(new OleDbParameter("Amount", "%" + strSearch + "%"));
            arrParameters.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            arrParameters.Add(new OleDbParameter("FinYearCode", strFinYearCode));
            arrParameters.Add(new OleDbParameter("UdhrathDate", strUdhrathDate));
            arrParameters.Add(new OleDbParameter("JammaOrNovae", strJammaOrNovae));


            DataTable dt_GetUdhrathsOnSearchResult = new DataTable();
            dt_GetUdhrathsOnSearchResult = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);

            return dt_GetUdhrathsOnSearchResult;
        }

        public static string getUdhrathTotal(string strCompanyCode, string strFinYearCode, string strUdhrathDate)
        {
            string strErrorReport = "";

            // Groups the day's rows by tag and sorts the tags in descending order, so NOVAE comes
            // before JAMMA when both are present.
            string strSelect = "(select jammaornovae, SUM(AMOUNT) AS Total  from tbludhrath where companycode = @CompanyCode and FinYearCode = @FinYearCode  AND UdhrathDate = [@UdhrathDate] group by JammaOrNovae  ORDER BY jammaOrNovae desc ) ";

            List<OleDbParameter> arrParameters = new List<OleDbParameter>();
            arrParameters.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            arrParameters.Add(new OleDbParameter("FinYearCode", strFinYearCode));
            arrParameters.Add(new OleDbParameter("UdhrathDate", strUdhrathDate));

            DataTable dt_Balance = new DataTable();
            dt_Balance = SQLHelper.GetDataTable(strSelect, arrParameters, ref strErrorReport);


            if (dt_Balance != null && dt_Balance.Rows.Count > 1)
            {
                // With both tags present, row 0 is NOVAE and row 1 is JAMMA, so the result is
                // NOVAE minus JAMMA. For example, 800 - 500 gives "300". double.Parse throws on a
                // non-numeric Total.
                return (double.Parse(dt_Balance.Rows[0]["Total"].ToString()) - double.Parse(dt_Balance.Rows[1]["Total"].ToString())).ToString();
            }
            else if (dt_Balance != null && dt_Balance.Rows.Count == 1)
            {
                // With a single tag, the missing side counts as 0, which keeps the NOVAE minus
                // JAMMA sign. A lone JAMMA 500 gives "-500". No rows, or no table, gives "0".
                double JammaAmount = 0;
                double NovaeAmount = 0;
                if (dt_Balance.Rows[0]["JammaOrNovae"].ToString() == "JAMMA")
                    JammaAmount = double.Parse(dt_Balance.Rows[0]["Total"].ToString());
                else if (dt_Balance.Rows[0]["JammaOrNovae"].ToString() == "NOVAE")
                    NovaeAmount = double.Parse(dt_Balance.Rows[0]["Total"].ToString());
                return (NovaeAmount - JammaAmount).ToString();
            }
            else
                return "0";
        }
        

    }
}
