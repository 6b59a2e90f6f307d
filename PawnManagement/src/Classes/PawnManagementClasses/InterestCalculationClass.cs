/*
 * Computes interest on one pawn bill between its pledge date and redemption date, and returns the
 * breakdown as a table with one row per charging period. The public entry method copies its
 * arguments into static fields, and every helper reads those fields instead of taking parameters.
 * With no compounding, no part-payment reduction and no interest slabs, it charges simple interest
 * on a single row. Otherwise it builds one row per month from the pledge day, at a flat rate or a
 * slab rate read from JSON, books any part payments into the rows, then walks the rows carrying
 * unpaid interest forward and folding it into principal at set intervals. The same static table
 * instance is cleared and refilled on every call, so a caller holding an earlier result sees it
 * change.
 */
using PawnManagement.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class InterestCalculationClass
    {
        /// <summary>
        /// Shared result table. Columns are created once, rows are cleared at the start of each
        /// build, and the entry method returns this same instance.
        /// </summary>
        static DataTable dt = new DataTable();
        static DateTime dateTimeRedemptionDate = new DateTime();
        static DateTime dateTimePledgeDate = new DateTime();
        static bool boolReduceFirstMonthInterest = true;
        static bool boolMinimumOneMonthInterest = true;
        static bool boolCalculateCompoundInterest = false;
        static bool boolReduceInterestForPartPayment = false;

        static double dInterest = 0;
        static double dInterestBalance = 0;
        static double dPrincipalBalance = 0;
        static double dBalanceInterest = 0;
        static double dBalanceAmount = 0;
        /// <summary>
        /// Set by the calendar month split in the entry method and then read back by the
        /// days-and-months converter, which adds its day fraction to this value.
        /// </summary>
        static double dNumberOfMonths;

        static string strInterestScheme = "";
        static string strShopCode = "";
        static string strBillNumber = "";
        static string strDaysToMonthsSetting = "";
        static string strInterestSlabs = "";

        static int iNumberOfDays = 0;
        /// <summary>
        /// 1-based month counter for slab lookup: row n of the monthly build asks for the slab rate
        /// of month n.
        /// </summary>
        static int cumulativeMonths = 0;
        /// <summary>
        /// These defaults are overwritten on every call to the entry method, so they matter only if
        /// a helper runs before any call.
        /// </summary>
        static int iStartCompoundingAfter = 12;
        static int iCompoundingInterval = 12;
        static double doublePrincipal;
        static double dRoi;

        /// <summary>
        /// Stores every argument in the static fields, then fills the table on one of two paths.
        /// The balances, principal and total interest go back through the ref parameters. strResult
        /// is set only by the multi-row path, on an error or when the redemption date is before the
        /// pledge date.
        /// </summary>
        public static DataTable return_DataTable_Calculate_Interest(string strSHOPCODE, string strBILLNUMBER, DateTime dateTimePLEDGEDATE, DateTime datetimeREDEMPTIONDATE, double dPRINCIPAL, string _strInterestScheme,
          double dRateOfInterest, bool boolMinimumOneMONTHINTEREST, bool boolReduceFirstMONTHINTEREST, string strDaysInterestSETTING, bool boolCalculateCOMPOUNDINTEREST, int iStartCompoundingAFTER,
          int iCompoundingINTERVAL, bool boolReduceInterestForPARTPAYMENT, string strInterestSLABS, ref double dBALANCEAMOUNT, ref double dBALANCEINTEREST, ref double dAmount, ref double dInterest, ref double dInterestLess, ref string strResult)
        {
            // The balances are static and would otherwise keep the previous bill's values. On the
            // single-row path they are never set again, so the ref balances come back as zero and
            // the balance appears only in the row.
            dInterestBalance = 0;
            dPrincipalBalance = 0;
            dBalanceInterest = 0;
            dBalanceAmount = 0;

            strShopCode = strSHOPCODE;
            strBillNumber = strBILLNUMBER;
            dateTimePledgeDate = dateTimePLEDGEDATE;
            dateTimeRedemptionDate = datetimeREDEMPTIONDATE;
            doublePrincipal = dPRINCIPAL;
            dRoi = dRateOfInterest;
            boolMinimumOneMonthInterest = boolMinimumOneMONTHINTEREST;
            boolReduceFirstMonthInterest = boolReduceFirstMONTHINTEREST;
            strDaysToMonthsSetting = strDaysInterestSETTING;
            boolCalculateCompoundInterest = boolCalculateCOMPOUNDINTEREST;
            iStartCompoundingAfter = iStartCompoundingAFTER;
            iCompoundingInterval = iCompoundingINTERVAL;
            boolReduceInterestForPartPayment = boolReduceInterestForPARTPAYMENT;
            strInterestSlabs = strInterestSLABS;

            addDataTableColumns();

            // The single-row path needs every extra feature to be off. A slab string that is empty
            // or "{}" counts as having no slabs.
            if (!boolCalculateCOMPOUNDINTEREST && !boolReduceInterestForPARTPAYMENT && (strInterestSLABS == "" | strInterestSLABS == "{}"))
            {

                (dNumberOfMonths, iNumberOfDays) = GetNumberOfMonthsAndDaysClaude(dateTimePLEDGEDATE, datetimeREDEMPTIONDATE);

                // Must follow the tuple assignment above, because the converter reads the static
                // month count and adds the converted leftover days to it. Example: 10 Jan to 25
                // Mar gives (2, 15), and with the 15-day setting this becomes 2.5 months.
                dNumberOfMonths = return_Double_ConvertNumberOfDaysAndMonthsToMonths(strDaysToMonthsSetting, iNumberOfDays);

                if (boolReduceFirstMONTHINTEREST)
                {
                    // The first month is not charged. Example: 3.5 months becomes 2.5, and 10000
                    // at 24 per cent a year gives 10000 * 2.5 * 24 / 1200 = 500. Below one month
                    // the count stops at zero.
                    dNumberOfMonths = dNumberOfMonths - 1;
                    if (dNumberOfMonths < 0)
                    {
                        dNumberOfMonths = 0;
                    }
                    dInterest = (dPRINCIPAL * dNumberOfMonths * dRateOfInterest) / (12 * 100);
                }
                else
                {
                    if (boolMinimumOneMONTHINTEREST)
                    {
                        // The minimum applies to any period below one month, zero included, and
                        // 1.5 months stays 1.5.
                        if (dNumberOfMonths < 1)
                        {
                            dNumberOfMonths = 1;
                        }
                    }

                    dInterest = (dPRINCIPAL * dNumberOfMonths * dRateOfInterest) / (12 * 100);
                }

                // Everything already received for this bill is summed and set against the
                // principal plus interest in the single row.
                double doubleInterestPaid = InterestReceivedClass.getPaymentSum(strSHOPCODE, strBILLNUMBER);

                dt.Rows.Clear();
                // The computed interest fills the Interest, TotalInterest and BalanceInterest
                // columns alike. BalanceAmount is principal plus interest minus paid, for example
                // 10000 + 500 - 200 = 10300.
                dt.Rows.Add(1, doublePrincipal, dateTimePLEDGEDATE, datetimeREDEMPTIONDATE, dNumberOfMonths, iNumberOfDays, dRateOfInterest, dInterest, dInterest, doubleInterestPaid, dInterest, ((doublePrincipal + dInterest) - doubleInterestPaid));
            }
            else
            {
                // The rows are built first, with Amount, Interest and balances left as
                // placeholders. Part payments are then booked into AmountReceived. Only after that
                // does calculateInterest fill the money columns, because it reads AmountReceived
                // row by row.
                if (strInterestSlabs == "" | strInterestSlabs == "{}")
                    addRowsToDataTableWithoutInterestSlabs(dateTimePLEDGEDATE, datetimeREDEMPTIONDATE, ref strResult);
                else
                    addRowsToDataTable(dateTimePLEDGEDATE, datetimeREDEMPTIONDATE, ref strResult);

                if (boolReduceInterestForPartPayment)
                {
                    Fetch_PartPaymentDetails_And_Add_To_Datatable();
                }
                calculateInterest(ref strResult);
            }

            // On the multi-row path these are the values calculateInterest left after the last
            // row.
            dBALANCEAMOUNT = dBalanceAmount;
            dBALANCEINTEREST = dBalanceInterest;
            dAmount = doublePrincipal;
            // The ref dInterest handed back to the caller is the table's total interest, whichever
            // path ran.
            double.TryParse(dt.Compute("SUM(Interest)", string.Empty).ToString(), out dInterest);

            return dt;
        }

        /// <summary>
        /// Adds the twelve columns only while the table has none, so repeated calls reuse the
        /// schema. The positional Rows.Add calls elsewhere depend on this column order.
        /// </summary>
        public static void addDataTableColumns()
        {
            if (!(dt.Columns.Count > 0))
            {
                dt.Columns.Add("SlNo", typeof(int));
                dt.Columns.Add("Amount", typeof(double));
                dt.Columns.Add("FromDate", typeof(DateTime));
                dt.Columns.Add("ToDate", typeof(DateTime));
                dt.Columns.Add("NumberOfMonths", typeof(double));
                dt.Columns.Add("NumberOfDays", typeof(double));
                dt.Columns.Add("RateOfInterest", typeof(double));
                dt.Columns.Add("Interest", typeof(double));
                dt.Columns.Add("TotalInterest", typeof(double));
                dt.Columns.Add("AmountReceived", typeof(double));
                dt.Columns.Add("BalanceInterest", typeof(double));
                dt.Columns.Add("BalanceAmount", typeof(double));

                dt.Columns["SlNo"].SetOrdinal(0);
                dt.Columns["Amount"].SetOrdinal(1);
                dt.Columns["FromDate"].SetOrdinal(2);
                dt.Columns["ToDate"].SetOrdinal(3);
                dt.Columns["NumberOfMonths"].SetOrdinal(4);
                dt.Columns["NumberOfDays"].SetOrdinal(5);
                dt.Columns["RateOfInterest"].SetOrdinal(6);
                dt.Columns["Interest"].SetOrdinal(7);
                dt.Columns["TotalInterest"].SetOrdinal(8);
                dt.Columns["AmountReceived"].SetOrdinal(9);
                dt.Columns["BalanceInterest"].SetOrdinal(10);
                dt.Columns["BalanceAmount"].SetOrdinal(11);
            }
        }

        /// <summary>
        /// Splits the period into monthly rows that keep the pledge day as their anchor. Each row
        /// takes its rate from the JSON slabs for its month number. The money columns are filled
        /// later by calculateInterest. Any exception, including a slab key that is not an integer,
        /// is shown in the exception form and its message is put in strResult.
        /// </summary>
        public static void addRowsToDataTable(DateTime dateTimeFromDate, DateTime dateTimeToDate, ref string strResult)
        {
            double dAmountBill = 0;
            double dInterestCalc = 0;
            double dTotalCalc = 0;

            /// Clearing all rows in the Datatable
            dt.Rows.Clear();

            DateTime dateTimeCurrentFromDate = dateTimeFromDate;
            DateTime dateTimeCurrentToDate = dateTimeFromDate;
            // The pledge day of month. Month-end clamping may move a row end off this day, and the
            // adjustment in the loop uses it to restore the day.
            int iSet = dateTimeFromDate.Day;
            cumulativeMonths = 1;
            int iSrlNo = 1;

            try
            {
                if (dateTimeToDate >= dateTimeFromDate)
                {
                    var interestSlabsDict = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(strInterestSlabs);
                    // Keys are month limits and must parse as integers. They are sorted ascending
                    // so the slab lookup can take the first limit that is not below the month.
                    var sortedSlabs = interestSlabsDict.Keys.Select(k => int.Parse(k)).OrderBy(k => k).ToList();

                    // When pledge and redemption are the same instant, the loop below never runs.
                    // This block therefore adds a single row with 0 months, 1 month or the
                    // converted value of one day, depending on the two flags.
                    if (dateTimeFromDate == dateTimeToDate)
                    {
                        double dNoOfMonthsCalc = 1;
                        double dRateOfInterestCalc = dRoi;

                        if (boolMinimumOneMonthInterest)
                        {
                            if (boolReduceFirstMonthInterest)
                            {
                                dNoOfMonthsCalc = 0;
                                dRateOfInterestCalc = GetInterestRateForPeriod(sortedSlabs, interestSlabsDict, cumulativeMonths++);
                                // Ten values are given and the last two columns stay null until
                                // calculateInterest writes them. Amount, Interest and
                                // TotalInterest are zero placeholders.
                                dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, 1, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);

                            }
                            else
                            {
                                dNoOfMonthsCalc = 1;
                                dRateOfInterestCalc = GetInterestRateForPeriod(sortedSlabs, interestSlabsDict, cumulativeMonths++);
                                dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, 1, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);
                            }
                        }
                        else
                        {
                            dNoOfMonthsCalc = return_Double_ConvertNumberOfDaysToMonths(strDaysToMonthsSetting, 1);
                            dRateOfInterestCalc = GetInterestRateForPeriod(sortedSlabs, interestSlabsDict, cumulativeMonths++);
                            dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, 1, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);
                        }
                    }

                    while (dateTimeCurrentFromDate < dateTimeToDate)
                    {
                        // Each period end is stepped from the previous end, not from the pledge
                        // date. AddMonths clamps to month end, so 31 Jan becomes 28 Feb.
                        dateTimeCurrentToDate = dateTimeCurrentToDate.AddMonths(1);

                        // Undoes an earlier clamp. After 28 Feb, the next step gives 28 Mar, which
                        // equals the current start day and differs from the pledge day 31, so it
                        // is moved to 31 Mar.
                        if (dateTimeCurrentToDate.Day != iSet && dateTimeCurrentToDate.Day == dateTimeCurrentFromDate.Day)
                        {
                            dateTimeCurrentToDate = new DateTime(dateTimeCurrentToDate.Year, dateTimeCurrentToDate.Month, iSet);
                        }

                        double dNoOfMonthsCalc;
                        double dRateOfInterestCalc;
                        int iNoOfDays = dateTimeToDate.Subtract(dateTimeCurrentFromDate).Days;

                        // A period that would pass the redemption date becomes the final partial
                        // row. Its months come from the remaining days through the setting, while
                        // its ToDate still shows the full step end. A period ending exactly on the
                        // redemption date counts as a whole month.
                        if (dateTimeCurrentToDate > dateTimeToDate)
                            dNoOfMonthsCalc = return_Double_ConvertNumberOfDaysToMonths(strDaysToMonthsSetting, iNoOfDays);
                        else
                        {
                            iNoOfDays = dateTimeCurrentToDate.Subtract(dateTimeCurrentFromDate).Days;
                            dNoOfMonthsCalc = 1;
                        }

                        dRateOfInterestCalc = GetInterestRateForPeriod(sortedSlabs, interestSlabsDict, cumulativeMonths++);

                        dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeCurrentToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, iNoOfDays, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);

                        // The next row starts where this one ended. Once the start reaches or
                        // passes the redemption date, the loop stops.
                        dateTimeCurrentFromDate = dateTimeCurrentToDate;
                    }
                }
                else
                {
                    // No rows are added in this case, and the caller still runs the later steps on
                    // the empty table.
                    strResult = "TO_DATE<FROM_DATE";
                }
            }
            catch (Exception ex)
            {
                FormDisplayException frmExptn = new FormDisplayException(ex);
                frmExptn.Show();
                strResult = ex.Message;
            }
        }

        /// <summary>
        /// Same monthly split as the slab version, but every row uses the single rate passed to the
        /// entry method.
        /// </summary>
        public static void addRowsToDataTableWithoutInterestSlabs(DateTime dateTimeFromDate, DateTime dateTimeToDate, ref string strResult)
        {
            double dAmountBill = 0;
            double dInterestCalc = 0;
            double dTotalCalc = 0;

            /// Clearing all rows in the Datatable
            dt.Rows.Clear();

            DateTime dateTimeCurrentFromDate = dateTimeFromDate;
            DateTime dateTimeCurrentToDate = dateTimeFromDate;
            int iSet = dateTimeFromDate.Day;
            cumulativeMonths = 1;
            int iSrlNo = 1;
            // Only the redemption date is cut to midnight, so its time of day never produces an
            // extra partial period.
            dateTimeToDate = dateTimeToDate.Date;

            try
            {
                if (dateTimeToDate >= dateTimeFromDate)
                {
                    if (dateTimeFromDate == dateTimeToDate)
                    {
                        double dNoOfMonthsCalc = 1;
                        double dRateOfInterestCalc = dRoi;

                        if (boolMinimumOneMonthInterest)
                        {
                            if (boolReduceFirstMonthInterest)
                            {
                                dNoOfMonthsCalc = 0;
                                dRateOfInterestCalc = dRoi;
                                dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, 1, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);

                            }
                            else
                            {
                                dNoOfMonthsCalc = 1;
                                dRateOfInterestCalc = dRoi;
                                dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, 1, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);
                            }
                        }
                        else
                        {
                            dNoOfMonthsCalc = return_Double_ConvertNumberOfDaysToMonths(strDaysToMonthsSetting, 1);
                            dRateOfInterestCalc = dRoi;
                            dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, 1, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);
                        }
                    }

                    while (dateTimeCurrentFromDate < dateTimeToDate)
                    {
                        dateTimeCurrentToDate = dateTimeCurrentToDate.AddMonths(1);

                        if (dateTimeCurrentToDate.Day != iSet && dateTimeCurrentToDate.Day == dateTimeCurrentFromDate.Day)
                        {
                            dateTimeCurrentToDate = new DateTime(dateTimeCurrentToDate.Year, dateTimeCurrentToDate.Month, iSet);
                        }

                        double dNoOfMonthsCalc;
                        double dRateOfInterestCalc;
                        int iNoOfDays = dateTimeToDate.Subtract(dateTimeCurrentFromDate).Days;

                        if (dateTimeCurrentToDate > dateTimeToDate)
                            dNoOfMonthsCalc = return_Double_ConvertNumberOfDaysToMonths(strDaysToMonthsSetting, iNoOfDays);
                        else
                        {
                            iNoOfDays = dateTimeCurrentToDate.Subtract(dateTimeCurrentFromDate).Days;
                            dNoOfMonthsCalc = 1;
                        }

                        dRateOfInterestCalc = dRoi;
                        dt.Rows.Add(iSrlNo++, dAmountBill, dateTimeCurrentFromDate.ToString("dd/MM/yyyy"), dateTimeCurrentToDate.ToString("dd/MM/yyyy"), dNoOfMonthsCalc, iNoOfDays, dRateOfInterestCalc, dInterestCalc, dTotalCalc, 0);

                        dateTimeCurrentFromDate = dateTimeCurrentToDate;
                    }
                }
                else
                {
                    strResult = "TO_DATE<FROM_DATE";
                }
            }
            catch (Exception ex)
            {
                FormDisplayException frmExptn = new FormDisplayException(ex);
                frmExptn.Show();
                strResult = ex.Message;
            }
        }

        /// <summary>
        /// Picks the rate for a month number from sorted "up to N months" limits. Example: with
        /// limits 3 and 6, months 1 to 3 take the rate of 3, months 4 to 6 take the rate of 6, and
        /// month 7 onward falls back to the last limit.
        /// </summary>
        private static double GetInterestRateForPeriod(List<int> sortedSlabs, Dictionary<string, object> dictInterestSlabs, double months)
        {
            // Find slab where months fall into the "up to X months" range
            var selectedSlab = sortedSlabs.FirstOrDefault(k => k >= months);

            // FirstOrDefault returns 0 when no limit is at or above the month, and that case uses
            // the highest limit.
            if (selectedSlab == 0) // handle beyond last slab
                selectedSlab = sortedSlabs.Last();

            return Convert.ToDouble(dictInterestSlabs[selectedSlab.ToString()]);
        }

        /// <summary>
        /// Books each stored payment for the bill into the AmountReceived column of the period row
        /// that contains its date. It reads the bill and shop from the static fields, so it must
        /// run after the entry method has set them and the rows have been built.
        /// </summary>
        public static void Fetch_PartPaymentDetails_And_Add_To_Datatable()
        {
            DataTable dtPayment = PawnManagementClass.getPaymentDetailsForBillNumber(strBillNumber, strShopCode);
            try
            {
                foreach (DataRow dr in dtPayment.Rows)
                {
                    DateTime dPaymentDate = new DateTime();
                    dPaymentDate = DateTime.Parse(dr["BillDate"].ToString());
                    Double dPaymentAmount = Double.Parse(dr["Amount"].ToString());

                    foreach (DataRow drInt in dt.Rows)
                    {

                        DateTime dFrom = DateTime.Parse(drInt["FromDate"].ToString());
                        DateTime dTo = DateTime.Parse(drInt["ToDate"].ToString());

                        // A row takes a payment dated after its start and on or before its end. A
                        // payment that falls exactly on a period boundary therefore goes to the
                        // earlier row. A payment on the pledge date matches the first row.
                        if ((dPaymentDate == dateTimePledgeDate | dPaymentDate > dFrom) && dPaymentDate <= dTo)
                        {
                            drInt["AmountReceived"] = Double.Parse(drInt["AmountReceived"].ToString()) + dPaymentAmount;
                            // Each payment is added to at most one row. A payment dated after the
                            // last row's end is not booked anywhere.
                            break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown modally and are not reported through strResult, which this
                // method does not receive.
                FormDisplayException frmExptn = new FormDisplayException(ex);
                frmExptn.ShowDialog();
            }
        }

        /// <summary>
        /// Walks the rows in order and carries two running values from row to row: dBalanceAmount
        /// is the principal that earns interest, and dBalanceInterest is interest not yet paid.
        /// Each row's Amount is the principal carried from the previous row.
        /// </summary>
        public static void calculateInterest(ref string strResult)
        {
            /// SET RATE OF INTEREST MEASURE ITEMS
            List<string> ROI_items = new List<string>();

            // Lists the zero-based row indexes at which interest is compounded. With start 12 and
            // interval 12 they are 11, 23, 35 and so on, so the 12th row is the first to fold
            // interest into principal. One entry more than the row count is generated.
            for (int i = 0; i <= dt.Rows.Count; i++)
            {
                ROI_items.Add((iStartCompoundingAfter - 1 + (i * iCompoundingInterval)).ToString());
            }

            // MAIN INTEREST CALCULATION
            int iCount = -1;

            double dRemainder = -1;

            /// Amount for which interest is to be calculated.
            double dMonthlyPrincipalAmount = 0;

            /// Interest amount
            double dmonthlyInterestAmount = 0;

            double dTotalCalc = 0;

            /// Amount received
            double dReceived = 0;

            dMonthlyPrincipalAmount = doublePrincipal;
            dBalanceAmount = dMonthlyPrincipalAmount;
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    iCount++;
                    dr["amount"] = dBalanceAmount;
                    // Simple interest for the row, rounded to 2 places. Example: 10000 × 1 month ×
                    // 24 / 1200 = 200.
                    dmonthlyInterestAmount = Math.Round(((Double.Parse(dr["Amount"].ToString()) * Double.Parse(dr["NumberOfMonths"].ToString()) * Double.Parse(dr["RateOfInterest"].ToString())) / (12 * 100)), 2);
                    if (dBalanceAmount <= 0)
                    {
                        dmonthlyInterestAmount = 0;
                    }

                    // Whatever the row's month count, the first period earns nothing when the
                    // first month is waived, and its month count is shown as 0.
                    if (boolReduceFirstMonthInterest && iCount == 0)
                    {
                        dmonthlyInterestAmount = 0;
                        dr["NumberOfMonths"] = 0;
                    }
                    if (!boolReduceFirstMonthInterest && iCount == 0)
                    {
                        if (boolMinimumOneMonthInterest)
                            dr["NumberOfMonths"] = 1;
                    }
                    // Unpaid interest brought forward plus this row's interest.
                    dTotalCalc = dBalanceInterest + dmonthlyInterestAmount;

                    dr["Interest"] = dmonthlyInterestAmount;
                    dr["TotalInterest"] = Math.Round(dTotalCalc, 2);

                    if (dr["AmountReceived"] != null && dr["AmountReceived"].ToString().Trim() != "")
                    {
                        // A negative value means the payment received in this row exceeds the
                        // interest owed so far.
                        dReceived = dTotalCalc - Double.Parse(dr["AmountReceived"].ToString());
                    }

                    if (boolCalculateCompoundInterest)
                    {

                        // On a compounding row, all interest due minus payments is added to
                        // principal and the interest balance restarts at zero. Example: amount
                        // 10000, total interest 2400, nothing received gives 12400, which becomes
                        // the next row's Amount.
                        if (ROI_items.Contains(iCount.ToString()))
                        {
                            dReceived = 0;
                            dMonthlyPrincipalAmount = Double.Parse(dr["Amount"].ToString());
                            dMonthlyPrincipalAmount = Double.Parse(dr["AmountReceived"].ToString());
                            dr["BalanceInterest"] = dBalanceInterest = Math.Round(dReceived, 2);
                            dBalanceAmount = Math.Round(dTotalCalc + Double.Parse(dr["Amount"].ToString()) - Double.Parse(dr["AmountReceived"].ToString()), 2);
                            dr["BalanceAmount"] = dBalanceAmount;
                        }
                        else
                        {
                            // An overpayment clears the interest and the excess reduces principal.
                            // Example: amount 10000, total 200, received 1200 gives a balance of
                            // 9000 and an interest balance of 0.
                            if (dReceived < 0)
                            {
                                dReceived = 0;
                                dr["BalanceInterest"] = dBalanceInterest = Math.Round(dReceived, 2);
                                dBalanceAmount = Math.Round(dTotalCalc + Double.Parse(dr["Amount"].ToString()) - Double.Parse(dr["AmountReceived"].ToString()), 2);
                                dr["BalanceAmount"] = dBalanceAmount;
                            }
                            else
                            {
                                // Otherwise the unpaid interest is carried to the next row and
                                // principal stays as it was.
                                dr["BalanceInterest"] = dBalanceInterest = Math.Round(dReceived, 2);
                                dr["BalanceAmount"] = Double.Parse(dr["Amount"].ToString());
                            }
                        }
                    }
                    else
                    {
                        if (dReceived < 0)
                        {
                            dReceived = 0;
                            dr["BalanceInterest"] = dBalanceInterest = Math.Round(dReceived, 2);
                            dBalanceAmount = Math.Round(dTotalCalc + Double.Parse(dr["Amount"].ToString()) - Double.Parse(dr["AmountReceived"].ToString()), 2);
                            dr["BalanceAmount"] = dBalanceAmount;
                        }
                        else
                        {
                            dr["BalanceInterest"] = dBalanceInterest = Math.Round(dReceived, 2);
                            dr["BalanceAmount"] = Double.Parse(dr["Amount"].ToString());
                        }
                    }

                    // The row's BalanceAmount becomes the next row's principal. After the last row
                    // it is also the value returned through the entry method's ref parameter.
                    dBalanceAmount = Double.Parse(dr["BalanceAmount"].ToString());
                }
            }
            catch (Exception ex)
            {
                FormDisplayException frmExptn = new FormDisplayException(ex);
                frmExptn.ShowDialog();
                strResult = ex.Message;
            }
        }

        /// <summary>
        /// Turns leftover days into a month fraction according to the setting text. Example: 10
        /// days gives 0.333333333 per day, 0.5 with the 15-day tiers and 0.5 with the 7-day tiers.
        /// </summary>
        public static double return_Double_ConvertNumberOfDaysToMonths(string strNoOfDaysToNoOfMonthsSetting, int iNumberOfDays)
        {
            if (strNoOfDaysToNoOfMonthsSetting == "1 DAY INTEREST FOR ONE EXTRA DAY")
            {
                return Math.Round(iNumberOfDays / 30d, 9);
            }
            else if (strNoOfDaysToNoOfMonthsSetting == "15 DAYS INTEREST FOR EVEN ONE EXTRA DAY")
            {
                // With the tiered settings, zero or negative days match no branch and fall through
                // to the final return of 1.
                if (iNumberOfDays > 15)
                {
                    return 1;
                }
                else if (iNumberOfDays > 0 && iNumberOfDays <= 15)
                    return 0.5;
            }
            else if (strNoOfDaysToNoOfMonthsSetting == "7 DAYS INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (iNumberOfDays > 21)
                {
                    return 1;
                }
                else if (iNumberOfDays > 14)
                {
                    return 0.75;
                }
                else if (iNumberOfDays > 7)
                {
                    return 0.5;
                }
                else if (iNumberOfDays > 0 & iNumberOfDays <= 7)
                    return 0.25;
            }
            else if (strNoOfDaysToNoOfMonthsSetting == "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (iNumberOfDays > 0)
                    return 1;
            }
            // Any setting text not listed here also gives a full month.
            return 1;
        }

        /// <summary>
        /// Same tiers as above, but the fraction is added to the static month count from the
        /// calendar split. With zero days or an unknown setting, that count is returned unchanged.
        /// Example: 2 months and 20 days with the 7-day tiers gives 2.75.
        /// </summary>
        public static double return_Double_ConvertNumberOfDaysAndMonthsToMonths(string strNoOfDaysToNoOfMonthsSetting, int iNumberOfDays)
        {
            if (strNoOfDaysToNoOfMonthsSetting == "1 DAY INTEREST FOR ONE EXTRA DAY")
            {
                return dNumberOfMonths + Math.Round((double)iNumberOfDays / 30d, 9);
            }
            else if (strNoOfDaysToNoOfMonthsSetting == "15 DAYS INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (iNumberOfDays > 15)
                {
                    return dNumberOfMonths + 1;
                }
                else if (iNumberOfDays > 0 && iNumberOfDays <= 15)
                    return dNumberOfMonths + 0.5;
            }
            else if (strNoOfDaysToNoOfMonthsSetting == "7 DAYS INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (iNumberOfDays > 21)
                {
                    return dNumberOfMonths + 1;
                }
                else if (iNumberOfDays > 14)
                {
                    return dNumberOfMonths + 0.75;
                }
                else if (iNumberOfDays > 7)
                {
                    return dNumberOfMonths + 0.5;
                }
                else if (iNumberOfDays > 0 & iNumberOfDays <= 7)
                    return dNumberOfMonths + 0.25;
            }
            else if (strNoOfDaysToNoOfMonthsSetting == "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (iNumberOfDays > 0)
                    return dNumberOfMonths + 1;
            }
            return dNumberOfMonths;
        }

        /// Function to calculate number of months and days between two dates exclusive of months.
        /// Ex: NumberOfMonthsAndDays(01-01-2018,01-02-2018) = (1,0) i.e., 1 month and 0 days 
        ///     NumberOfMonthsAndDays(01-01-2018,01-02-2019) = (13,0) i.e., 13 months and 0 days     
        public static (int, int) GetNumberOfMonthsAndDaysClaude(DateTime d1, DateTime d2)
        {
            // A redemption date before the pledge date gives (0, 0), and only the date parts are
            // compared.
            if (d2.Date < d1.Date)
                return (0, 0);

            // Whole calendar months counted from the year and month numbers alone, before the days
            // are adjusted.
            int months = (d2.Year - d1.Year) * 12 + (d2.Month - d1.Month);
            int days = d2.Day - d1.Day;

            // Borrows a month when the redemption day is earlier than the pledge day. Example: 20
            // Jan to 5 Mar gives 2 months and -15 days, which becomes 1 month and -15 + 28 = 13
            // days in a non-leap year.
            if (days < 0)
            {
                months--;
                var prev = d2.AddMonths(-1);
                days += DateTime.DaysInMonth(prev.Year, prev.Month);
            }

            return (months, days);
        }

        /// <summary>
        /// Another way to split two dates into whole months and leftover days. It advances d1 until
        /// it reaches d2's year and month, measuring days against the original pledge day kept in
        /// dtCalc. When d2 is earlier than d1, it returns (0, 0).
        /// </summary>
        public static (int, int) getNumberOfMonthsAndDays(DateTime d1, DateTime d2)
        {
            int month = 0;
            int day = 0;
            DateTime dtCalc;
            dtCalc = new DateTime();

            dtCalc = d1;

            if (d2.Date >= d1.Date)
            {
                while (true)
                {
                    // The gap in years is recomputed on every pass because d1 moves. Large gaps
                    // jump by whole years, keeping one year back unless d2's month is later in the
                    // year.
                    int year = (int)(d2.Year - d1.Year);
                    if (year > 1)
                    {
                        if (d2.Month > d1.Month)
                        {
                            d1 = d1.AddMonths((year) * 12);
                            month += year * 12;
                        }
                        else
                        {
                            d1 = d1.AddMonths((year - 1) * 12);
                            month += (year - 1) * 12;
                        }
                    }
                    else if (year == 1)
                    {
                        d1 = d1.AddMonths(1);
                        month++;
                    }
                    else if (year == 0) //same year
                    {
                        // Within one year the loop adds one month per pass until the months match.
                        // It then works out the days and breaks.
                        if (d2.Month - d1.Month > 0)
                        {
                            d1 = d1.AddMonths(1); // to date month is moved to next by 1

                            month++;
                        }
                        else if (d2.Month - d1.Month == 0)
                        {
                            // Days are measured from the original day, because AddMonths may have
                            // clamped d1's day. A redemption on the last day of its month counts
                            // as zero extra days.
                            if (d2.Day > dtCalc.Day)
                            {
                                day = d2.Day - dtCalc.Day;
                            }
                            else if (d2.Day == dtCalc.Day)
                            {
                                day = 0;
                            }
                            else if (d2.Day == DateTime.DaysInMonth(d2.Year, d2.Month))
                            {
                                day = 0;
                            }
                            else
                            {
                                // Borrows a month. Example: 31 Jan to 15 Mar gives 2 months, then
                                // 1, and days = 28 - 31 is negative, so day = 15, giving 1 month
                                // 15 days in a non-leap year.
                                month--;
                                int iDays_Pend = DateTime.DaysInMonth(d1.Year, d1.AddMonths(-1).Month) - dtCalc.Day;

                                if (iDays_Pend < 0)
                                    day = d2.Day;
                                else
                                    day = iDays_Pend + d2.Day;
                            }
                            break;
                        }
                    }
                }
            }
            return (month, day);
        }
    }
}
