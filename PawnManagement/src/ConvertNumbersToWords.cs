/*
 * Converts an int to English words by splitting it into Indian place groups: hundred, thousand,
 * lakh, crore. The int entry handles the sign and widens to long. The long method picks the
 * largest group not above the number, and Part joins the words for the quotient, the group name
 * and the words for the remainder.
 */
namespace PawnManagement
{
    /// <summary>
    /// An amount in words for the pledge ticket, in the Indian system: 1250000 gives "Twelve Lakh
    /// Fifty Thousand".
    /// </summary>
    static class ConvertNumbersToWords
    {
        private static readonly string[] Units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string NumberToWords(int number)
        {
            // Widening to long before negating lets int.MinValue work: -(long)-2147483648 is
            // 2147483648, which an int cannot hold.
            if (number < 0)
                return "Minus " + NumberToWords(-(long)number);
            return NumberToWords((long)number);
        }

        private static string NumberToWords(long number)
        {
            if (number < 20)
                return Units[number];
            if (number < 100)
                return Tens[number / 10] + (number % 10 > 0 ? " " + Units[number % 10] : "");
            if (number < 1000)
                return Part(number, 100, "Hundred");
            if (number < 100000)
                return Part(number, 1000, "Thousand");
            if (number < 10000000)
                return Part(number, 100000, "Lakh");
            // The quotient here can itself reach hundreds: 1230000000 / 10000000 is 123, giving
            // "One Hundred Twenty Three Crore".
            return Part(number, 10000000, "Crore");
        }

        private static string Part(long number, long unit, string name)
        {
            // A zero remainder adds nothing: 105 gives "One Hundred Five", 100 gives "One
            // Hundred".
            return NumberToWords(number / unit) + " " + name + (number % unit > 0 ? " " + NumberToWords(number % unit) : "");
        }
    }
}
