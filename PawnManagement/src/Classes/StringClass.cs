/*
 * Stateless helpers for checking and formatting text input: template placeholder validation,
 * numeric checks, zero padding of decimals, Indian digit grouping and yes/no parsing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PawnManagement.Classes
{
	class StringClass
	{

		public static List<string> ValidateTemplate(string text, HashSet<string> allowed)
		{
			var errors = new List<string>();

			// Check bracket matching
			int open = text.Count(c => c == '[');
			// Only the totals of '[' and ']' are compared here; their order is not checked.
			int close = text.Count(c => c == ']');
			if (open != close)
				errors.Add("Mismatched brackets '[' and ']'.");

			// Check for valid placeholders
			var matches = Regex.Matches(text, @"\[(.*?)\]");
			foreach (Match m in matches)
			{
				string placeholder = m.Groups[1].Value;

				// Missing name (empty placeholder)
				if (string.IsNullOrWhiteSpace(placeholder))
				{
					errors.Add($"Empty placeholder at position {m.Index}");
				}
				// Nested brackets
				else if (placeholder.Contains("[") || placeholder.Contains("]"))
				{
					errors.Add($"Nested brackets not allowed at position {m.Index}");
				}
				// Unknown placeholder
				else if (!allowed.Contains(placeholder))
				{
					errors.Add($"Unknown placeholder: [{placeholder}] at position {m.Index}");
				}
			}

			return errors;
		}


		public static bool IsValidTwoDecimalNumber(string input)
		{
			if (string.IsNullOrWhiteSpace(input))
				return false;

			// Regex checks:
			// ^       -> start
			// \d+     -> one or more digits before optional decimal
			// (\.\d{1,2})? -> optional decimal point and up to 2 digits
			// $       -> end
			return Regex.IsMatch(input, @"^\d+(\.\d{1,2})?$");
		}

		public static bool IsOnlyInteger(string input)
		{
			// int.TryParse allows surrounding spaces and a sign, so " -5" passes, while values
			// outside the int range fail.
			return int.TryParse(input, out _);
		}

		public static bool IsPositiveDecimal(string input, out double value)
		{
			if (double.TryParse(input?.Trim(), out value))
			{
				// If parsing succeeds but the number is zero or negative, value keeps that number
				// while the method returns false; only a failed parse resets it to 0.
				return value > 0; // Must be greater than 0
			}

			value = 0;
			return false; // Parsing failed or not a positive decimal
		}


		/// <summary>
		/// Pads the digits after the point to three: "5" → "5.000", "5." → "5.000", "5.1" →
		/// "5.100", and three or more decimals are returned unchanged. After one padding step the
		/// length no longer matches the later tests, so only one step applies.
		/// </summary>
		public static string addLeadingZeroes_Maximum3Zeroes(String str)
		{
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
		/// <summary>
		/// Same steps to two places: "5" → "5.00", "5." → "5.00", "5.1" → "5.10".
		/// </summary>
		public static string addLeadingZeroes_Maximum2Zeroes(String str)
		{
			if (str.Contains('.'))
			{
				int indexAfterDecimal = str.IndexOf('.');
				if (str.Length - indexAfterDecimal == 1)
				{
					str = str + "00";
				}
				if (str.Length - indexAfterDecimal == 2)
				{
					str = str + "0";
				}
			}
			else
			{
				str = str + ".00";
			}
			return str;
		}

		/// <summary>
		/// Returns one zero fewer than the length of Range: "100" gives "00", and an empty string
		/// gives "".
		/// </summary>
		public static string appendZeroes(String Range)
		{
			String result = "";

			// Length of the given string
			int decimalPlaces = Range.Length;

			for (int i = 0; i < decimalPlaces-1; i++)
			{
				result = result + "0";
			}

			return result;
		}

		/// <summary>
		/// Length is parsed as a count, so "3" gives "000"; zero or a negative count gives "", and
		/// non-numeric text throws.
		/// </summary>
		public static string appendZeroesBasedOnLength(String Length)
		{
			String result = "";

			// Number of zeroes requested
			int decimalPlaces = int.Parse(Length);

			for (int i = 0; i < decimalPlaces; i++)
			{
				result = result + "0";
			}

			return result;
		}

		/// <summary>
		/// Only a single character gets a leading zero: "7" → "07", while "" and "12" come back
		/// unchanged.
		/// </summary>
		public static String prefixOneZero(String str)
		{
			if (str.Length == 1)
				return "0" + str;

			return str;
		}

		public static String strAddCommasBasedOnIndianCurrencySystem(String str)
		{
			// Parsed with the invariant culture, so '.' is the decimal point whatever the
			// machine's settings.
			decimal number = decimal.Parse(str, CultureInfo.InvariantCulture);

			// Force Indian numbering system: lakh, crore
			CultureInfo inIndia = new CultureInfo("hi-IN");
			// N0 rounds to a whole number, and hi-IN groups three digits and then pairs: 1234567.8
			// → "12,34,568".
			return string.Format(inIndia, "{0:N0}", number);
		}

		public static bool return_bool_ConvertStringtoBOol(String strString)
		{
			if (String.IsNullOrWhiteSpace(strString))
				return false;

			// True only for "yes" in any letter case, with optional surrounding spaces; null or
			// blank input gives false.
			return strString.Trim().ToLower() == "yes";
		}
		
		
	}
}
