using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's heroes, by hero number: the one that represents the account, the one shown
	/// now, and the items they wear.
	/// </summary>
	public class MyHeroine
	{
		private Dictionary<int, Heroine> m_pHeroineList = new Dictionary<int, Heroine>();
		private int m_iCurrentVisualNumber;

		public Dictionary<int, Heroine> HeroineList
		{
			get { return m_pHeroineList; }
		}

		/// <summary>The hero the account shows (Account.MyRepChar), else the first one.</summary>
		public Heroine RepresentHeroine
		{
			get
			{
				Heroine heroine = FindHeroine(IContents.Account.MyRepChar);
				if (heroine == null)
				{
					foreach (Heroine first in m_pHeroineList.Values)
						return first;
				}
				return heroine;
			}
		}

		/// <summary>The whole list of heroes (at login).</summary>
		public void SetInitData(IList<JalmeRia.Protocol.Hero> p_list)
		{
			m_pHeroineList.Clear();
			UpdateHeroes(p_list);
		}

		/// <summary>Heroes a reply sends: each is added or changed.</summary>
		public void UpdateHeroes(IList<JalmeRia.Protocol.Hero> p_list)
		{
			foreach (JalmeRia.Protocol.Hero data in p_list)
			{
				Heroine heroine = FindHeroine(data.HeroId);
				if (heroine == null)
				{
					heroine = new Heroine(data.HeroId);
					heroine.BuildInfor();
					m_pHeroineList[data.HeroId] = heroine;
				}
				heroine.SetServerData(data);
			}
		}

		public Heroine FindHeroine(int p_tableNumber)
		{
			Heroine heroine;
			m_pHeroineList.TryGetValue(p_tableNumber, out heroine);
			return heroine;
		}

		/// <summary>Shows that hero from now on (0 goes back to the representing hero).</summary>
		public void SetCurrentVisualHeroine(int p_tableNumber)
		{
			m_iCurrentVisualNumber = p_tableNumber;
		}

		public Heroine GetCurrentVisualHeroine()
		{
			Heroine heroine = FindHeroine(m_iCurrentVisualNumber);
			return heroine != null ? heroine : RepresentHeroine;
		}

		/// <summary>An item of that server number that one of the heroes wears.</summary>
		public EquipmentItem FindEquipItem(long p_uniqueNumber)
		{
			foreach (Heroine heroine in m_pHeroineList.Values)
				foreach (EquipmentItem item in heroine.Equip.VisualList.Values)
					if (item != null && item.UniqueNumber == p_uniqueNumber)
						return item;
			return null;
		}
	}
}
