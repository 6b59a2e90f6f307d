/*
 * Works out interest from a principal, a month count and leftover days. The leftover days are
 * first turned into extra months by the rule named in FormMain.strReleaseInterestSetting,
 * optionally after dropping one month when FormMain.boolReduceFirstMonthInterst is set. The
 * adjusted count is written back through the ref parameter, so the caller sees the months actually
 * charged. Simple interest treats roi as an annual percentage, and above 11 months the caller can
 * ask for yearly compounding instead.
 */
using System;
using System.Windows.Forms;

namespace PawnManagement.Classes
{
    class InterestCalculationClass
    {
        public static double return_Double_CalculateInterest(Double Principal, ref double dNoOfMonths, int numberOfDays, Double roi, Boolean boolCalculateCompoundInterest)
        {
            int tempNoOfDays = numberOfDays;

            // Days become fractional months at three decimals, so 3 months and 10 days become 3 +
            // 0.333 = 3.333.
            if(FormMain.strReleaseInterestSetting== "1 DAY INTEREST FOR ONE EXTRA DAY")
            {
                if (FormMain.boolReduceFirstMonthInterst)
                {
                    if (dNoOfMonths != 0)
                        dNoOfMonths = dNoOfMonths - 1;
                }
                dNoOfMonths = dNoOfMonths + Math.Round(((double)tempNoOfDays / 30), 3);
            }
            else
            if (FormMain.strReleaseInterestSetting=="15 DAYS INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (FormMain.boolReduceFirstMonthInterst)
                {
                    if (dNoOfMonths != 0)
                        dNoOfMonths = dNoOfMonths - 1;
                }
                // Half-month steps: 0 days adds nothing, 1 to 15 days add 0.5, and 16 or more add
                // a full month.
                if (tempNoOfDays > 15)
                {
                    dNoOfMonths = dNoOfMonths + 1;
                }
                else if(tempNoOfDays > 0 && tempNoOfDays <= 15)
                {
                    dNoOfMonths = dNoOfMonths + 0.5;
                }
            }
            else
            if (FormMain.strReleaseInterestSetting=="7 DAYS INTEREST FOR EVEN ONE EXTRA DAY")
            {
                if (FormMain.boolReduceFirstMonthInterst)
                {
                    if (dNoOfMonths != 0)
                        dNoOfMonths = dNoOfMonths - 1;
                }

                
                    // Quarter-month steps: 1 to 7 days add 0.25, 8 to 14 add 0.5, 15 to 21 add
                    // 0.75, and 22 or more add 1.
                    if (tempNoOfDays > 21)
                {
                    dNoOfMonths = dNoOfMonths + 1;
                }
                else if (tempNoOfDays > 14)
                {
                    dNoOfMonths = dNoOfMonths + 0.75;
                }
                else if (tempNoOfDays > 7)
                {
                    dNoOfMonths = dNoOfMonths + 0.5;
                }
                else if (tempNoOfDays > 0 & tempNoOfDays <= 7)
                {
                    dNoOfMonths =dNoOfMonths + 0.25;
                }
            }
            else
            if(FormMain.strReleaseInterestSetting=="ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY")
            {
                // With the reduction on, only a count above zero with no extra days loses a month;
                // every other case keeps its count.
                if (FormMain.boolReduceFirstMonthInterst)
                {
                    if (dNoOfMonths == 0)
                    {
                        if (tempNoOfDays == 0)
                        {

                        }
                        else if (tempNoOfDays > 0)
                        {
                            
                        }
                    }
                    else if (dNoOfMonths > 0)
                    {
                        if (tempNoOfDays == 0)
                        {
                            dNoOfMonths = dNoOfMonths - 1;
                        }
                        else if (tempNoOfDays > 0)
                        {

                        }
                    }
                }
                else
                {
                    // Without the reduction, a zero count always becomes one month, and a nonzero
                    // count gains a month only when extra days remain.
                    if (dNoOfMonths == 0)
                    {
                        if (tempNoOfDays == 0)
                        {
                            dNoOfMonths = dNoOfMonths + 1;
                        }
                        else if (tempNoOfDays > 0)
                        {
                            dNoOfMonths = dNoOfMonths + 1;
                        }
                    }
                    else if (dNoOfMonths > 0)
                    {
                        if (tempNoOfDays == 0)
                        {
                            
                        }
                        else if (tempNoOfDays > 0)
                        {
                            dNoOfMonths = dNoOfMonths + 1;
                        }
                    }
                }
            }





            // Any setting text other than the four above arrives here with the month count
            // unchanged. Simple interest example: 10000 for 6 months at 12 gives round(10000 × 6 ×
            // 12 / 1200) = 600.
            if (dNoOfMonths > 11)
            {
                if (boolCalculateCompoundInterest)
                    return (Math.Round(calculateCompundInterest(Principal, (Double)dNoOfMonths, roi)));
                else
                {
                    return (Math.Round(Principal * dNoOfMonths * roi / 1200));
                }
            }
            return (Math.Round(Principal * dNoOfMonths * roi / 1200));
        }
        /// <summary>
        /// Compounds once per 12 months: each pass adds simple interest for up to 12 months to the
        /// running amount, and the last pass covers the remainder. For p=10000, n=18, r=12 the
        /// amount goes 10000 → 11200, then 11200 + 672 = 11872, and the method returns 1872.
        /// </summary>
        public static Double calculateCompundInterest(Double p, Double n, Double r)
        {
            Double ci = p;
            Double interest = 0;
            while (n > 0)
            {
                if (n > 12)
                    interest = p + p * 12 * r / 1200;
                else
                    interest = p + p * n * r / 1200;
                p = interest;

                n = n - 12;
            }
            // Subtracting the starting principal returns the interest alone, not the total amount.
            return (Math.Round(interest)) - ci;
        }
    }
}
