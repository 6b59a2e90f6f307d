/*
 * Pads a decimal string with trailing zeros to three places after the point, using the same steps
 * as StringClass.addLeadingZeroes_Maximum3Zeroes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement.Classes
{
    class StringFunctionsClass
    {

        public static String appendZeroes(String str)
        {
            // "2.5" becomes "2.500", "2.1234" is left as it is, and text with no point gets ".000"
            // appended.
            if (str.Contains('.'))
            {
                int indexAfterDecimal = str.IndexOf('.');
                if (str.Length - indexAfterDecimal == 1)
                {
                    str = str + "000";
                }
                if (str.Length - indexAfterDecimal == 2)
                {
                    str = str + "00";
                }
                if (str.Length - indexAfterDecimal == 3)
                {
                    str = str + "0";
                }
            }
            else
            {
                str = str + ".000";
            }

            return str;
        }
    }
}
