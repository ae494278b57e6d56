using System.Collections.Generic;
using JalmeRia.Protocol;

namespace QuaroRo
{
	/// <summary>
	/// The cash shop: how often each good was bought, until when the monthly pack runs, and the good
	/// the purchase popups show (its price, number, title and picture).
	/// </summary>
	public class MyCashShop
	{
		public List<CashBuyCount> CashBuyCountList = new List<CashBuyCount>();
		/// <summary>The server's ticks until which the monthly pack bought runs (0 for none).</summary>
		public long Month_end_tick = 0;

		public int TargetPayIndex;
		public string TargetPrice;
		public int PopupBuyTitleStringIdx;
		public string PopupDetailPackageTextureName;

		/// <summary>A good's price in the player's currency (a whole number of won or yen for kor and jpn).</summary>
		public string ChekLocalCash(ResCashStore p_good)
		{
			return p_good != null ? p_good.Price : string.Empty;
		}

		/// <summary>The mark of the player's currency.</summary>
		public string ChekLocalCashMark()
		{
			switch (Localization.language)
			{
				case "kor":	return "\u20A9";
				case "jpn":	return "\u00A5";
				default:	return "$";
			}
		}
	}
}
