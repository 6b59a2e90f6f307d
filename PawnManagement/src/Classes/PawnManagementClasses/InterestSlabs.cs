using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Picks the rate from slab JSON such as {"3":2.0,"6":1.5}, where each key is the number of
    /// months up to which that rate applies.
    /// </summary>
    public class InterestSlabs
    {

        /// <summary>
        /// Example: for month 4 the smallest key at or above 4 is 6, so the rate is 1.5. For month
        /// 9 no key fits, so the largest key is used and the rate is again 1.5.
        /// </summary>
        public static double GetInterestRateForPeriod(string strInterestSlabs, int iMonth)
        {

            Dictionary<string, object> data = JsonConvert.DeserializeObject<Dictionary<string, object>>(strInterestSlabs);

            // find the minimum period greater than or equal to the given month
            List<int> periods = data.Keys.Select(k => int.Parse(k)).OrderBy(k => k).ToList();
            // FirstOrDefault returns 0 when nothing matches, so a real slab keyed "0" would
            // wrongly fall through to the last slab. An empty JSON object makes Last() throw.
            int minPeriod = periods.FirstOrDefault(k => k >= iMonth);

            // if no period found, use the last period in the list
            if (minPeriod == 0) minPeriod = periods.Last();

            // retrieve the interest rate for the minimum period
            return Convert.ToDouble(data[minPeriod.ToString()]);
        }

    }
}
