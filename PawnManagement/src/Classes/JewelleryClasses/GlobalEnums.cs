/*
 * Three sets of string constants for kinds of billing entry, using matching member names across
 * the sets. Order gives each kind a number, Actions a short upper-case key, and ActionParticulars
 * the wording shown for it.
 */
namespace PawnManagement.Classes.JewelleryClasses
{
	/// <summary>
	/// Numbers 1 to 15 run from new sale to total. As strings they compare as text, where "10"
	/// comes before "2".
	/// </summary>
	public class Order
	{
		public const string NewSale = "1";
		public const string Cgst = "2";
		public const string Sgst = "3";
		public const string Igst = "4";
		public const string OldPurchase = "5";
		public const string OldBalance = "6";
		public const string Advance = "7";
		public const string Discount = "8";
		public const string Chit = "9";
		public const string Upi = "10";
		public const string Card = "11";
		public const string Cheque = "12";
		public const string CashReceived = "13";
		public const string RoundOff = "14";
		public const string Total = "15";
	}

	public class Actions
	{
		public const string NewSale = "NEW SALE";
		public const string OldPurchase = "OLD PURCHASE";
		public const string Cgst = "CGST";
		public const string Sgst = "SGST";
		public const string Igst = "IGST";
		public const string RoundOff = "ROUNDOFF";
		public const string Upi = "UPI";
		public const string Card = "CARD";
		public const string Cheque = "CHEQUE";
		public const string CashReceived = "CASH RECEIVED";
		public const string Advance = "ADVANCE";
		public const string Chit = "CHIT";
		public const string OldBalance = "OLD BALANCE";
		public const string Discount = "DISCOUNT";
		public const string Total = "TOTAL";
	}

	/// <summary>
	/// Differs from Actions only in display text: CGST and SGST show 1.5% each, IGST shows 3%, and
	/// Total is replaced by TotalDue and TotalPayable.
	/// </summary>
	public class ActionParticulars
	{
		public const string NewSale = "NEW SALE";
		public const string OldPurchase = "OLD PURCHASE";
		public const string Cgst = "CGST @ 1.5%";
		public const string Sgst = "SGST @ 1.5%";
		public const string Igst = "IGST @ 3%";
		public const string RoundOff = "ROUND-OFF";
		public const string Upi = "UPI";
		public const string Card = "CARD";
		public const string Cheque = "CHEQUE";
		public const string CashReceived = "CASH RECEIVED";
		public const string Advance = "ADVANCE RECEIVED";
		public const string Chit = "CHIT";
		public const string OldBalance = "OLD BALANCE";
		public const string Discount = "DISCOUNT";
		public const string TotalDue = "TOTAL DUE";
		public const string TotalPayable = "TOTAL PAYABLE";
	}
}
