using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's tower: the other players' heroes hired as mercenaries into its team, each by
	/// its account and hero number.
	/// </summary>
	public class MyTower
	{
		private HashSet<KeyValuePair<long, int>> m_pHiredList = new HashSet<KeyValuePair<long, int>>();

		/// <summary>Hires a mercenary: it leaves the list of candidates.</summary>
		public void HireMercenary(Heroine p_mercenary)
		{
			m_pHiredList.Add(new KeyValuePair<long, int>(p_mercenary.AccountMasterKey, p_mercenary.TableNumber));
			IContents.MyMercenary.RemoveMercenary(p_mercenary.AccountMasterKey, p_mercenary.TableNumber);
		}

		/// <summary>Whether that player's hero is hired into the tower.</summary>
		public bool CheckIn(long p_account, int p_tableNumber)
		{
			return m_pHiredList.Contains(new KeyValuePair<long, int>(p_account, p_tableNumber));
		}

		/// <summary>Hires the mercenary of that account, the one the hero card recommends.</summary>
		public void RecommandMyMercenary(long p_account)
		{
			Heroine mercenary = IContents.MyMercenary.FindMercenaryHeroine(p_account);
			if (mercenary != null)
				HireMercenary(mercenary);
		}
}
}
