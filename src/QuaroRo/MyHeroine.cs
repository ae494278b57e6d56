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

		/// <summary>The hero at that slot (from 1) of the team the player is making now (IContents.TeamSlotType).</summary>
		public Heroine FindTeamHeroine(int p_slot)
		{
			foreach (Heroine heroine in m_pHeroineList.Values)
			{
				int slot;
				switch (IContents.TeamSlotType)
				{
					case TeamSlotKindof.Team_Forge_Doll:	slot = heroine.DollTeamNumber; break;
					case TeamSlotKindof.Team_Forge_Alchemy:	slot = heroine.AlchemyTeamNumber; break;
					default:								slot = heroine.Team; break;
				}
				if (slot == p_slot)
					return heroine;
			}
			return null;
		}

		/// <summary>The battle strength of the team the player is making now (its three slots).</summary>
		public int GetTeamAttackPoint()
		{
			int total = 0;
			for (int slot = 1; slot <= 3; slot++)
			{
				Heroine heroine = FindTeamHeroine(slot);
				if (heroine != null)
				{
					heroine.UpdateAbility_FromReturn();
					total += heroine.Ability.Apoint;
				}
			}
			return total;
		}

		/// <summary>The hero at that place (from 0) of the list the windows show, by hero number; null past its end.</summary>
		public Heroine GetVisualHeroine(int p_order)
		{
			List<int> numbers = new List<int>(m_pHeroineList.Keys);
			numbers.Sort();
			return p_order >= 0 && p_order < numbers.Count ? m_pHeroineList[numbers[p_order]] : null;
		}
	}
}
