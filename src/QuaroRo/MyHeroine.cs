using System.Collections.Generic;
using JalmeRia.Protocol;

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
				heroine.UpdateAbility_FromReturn();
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

		/// <summary>The hero puts on the item of the inventory (the server answers what it wears).</summary>
		public void AddEquipItem(int p_tableNumber, long p_uniqueNumber)
		{
			SendEquip(MsgID.Msg_EquipItem, p_tableNumber, p_uniqueNumber);
		}

		/// <summary>The hero takes off what it wears in the slot.</summary>
		public void RemoveEquipItem(int p_tableNumber, EquipSlotDefine p_slot)
		{
			Heroine heroine = FindHeroine(p_tableNumber);
			EquipmentItem item = heroine != null ? heroine.Equip.FindEquipItem(p_slot) : null;
			if (item != null)
				SendEquip(MsgID.Msg_UnEquipItem, p_tableNumber, item.UniqueNumber);
		}

		void SendEquip(MsgID p_msgID, int p_tableNumber, long p_uniqueNumber)
		{
			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder rb = Request.CreateBuilder();
				rb.HeroId = p_tableNumber;
				rb.ItemIdx = (int)p_uniqueNumber;
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(p_msgID, rb, 1f);
			}
		}

		/// <summary>The mercenary of that order joins the forge team the player makes, in its first free slot.</summary>
		public void ChangedForgeTeam(int p_order)
		{
			Heroine mercenary = IContents.MyMercenary.FindMercenaryHeroine(p_order);
			if (mercenary == null)
				return;
			int slot = 1;
			while (FindTeamMember(slot) != null)
				slot++;
			SetTeam(mercenary, slot);
			IronUI.UIEvent.Send(IronEvent.UPDATE_TEAM_STATUS);
		}

		/// <summary>Whoever holds that slot of the team the player makes leaves it.</summary>
		public void RemoveTeam(int p_slot)
		{
			Heroine member = FindTeamMember(p_slot);
			if (member == null)
				return;
			SetTeam(member, 0);
			IronUI.UIEvent.Send(IronEvent.UPDATE_TEAM_STATUS);
		}

		Heroine FindTeamMember(int p_slot)
		{
			Heroine own = FindTeamHeroine(p_slot);
			if (own != null)
				return own;
			foreach (Heroine heroine in IContents.MyMercenary.MercenaryList)
				if (heroine.GetTeam() == p_slot)
					return heroine;
			return null;
		}

		static void SetTeam(Heroine p_heroine, int p_slot)
		{
			switch (IContents.TeamSlotType)
			{
				case TeamSlotKindof.Team_Forge_Doll:
					p_heroine.DollTeamNumber = p_slot;
					break;
				case TeamSlotKindof.Team_Forge_Alchemy:
					p_heroine.AlchemyTeamNumber = p_slot;
					break;
				default:
					p_heroine.Team = p_slot;
					break;
			}
		}

		/// <summary>That hero represents the account from now on; the server is told.</summary>
		public void ChangedRepresentNumber(int p_tableNumber)
		{
			IContents.Account.MyRepChar = p_tableNumber;
			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder rb = Request.CreateBuilder();
				rb.HeroId = p_tableNumber;
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_ChangeLeaderHero, rb, 1f);
			}
		}

		/// <summary>The hero of a team card (a card is its hero's number).</summary>
		public Heroine FindHeroineByTeamCardNumber(int p_cardNumber)
		{
			return FindHeroine(p_cardNumber);
		}

		/// <summary>The hero at that slot (from 1) of the team the player is making now (IContents.TeamSlotType).</summary>
		public Heroine FindTeamHeroine(int p_slot)
		{
			foreach (Heroine heroine in m_pHeroineList.Values)
				if (heroine.GetTeam() == p_slot)
					return heroine;
			return null;
		}

		/// <summary>
		/// The hero whose soul stone the item is: the player's, else (not yet summoned) one made
		/// from the hero table; null when the item is no hero's soul stone.
		/// </summary>
		public Heroine FindHeroinePiece(Item p_piece)
		{
			for (int number = 1; number <= byte.MaxValue; number++)
			{
				ResHero row = ResourceManager.instance.GetResHero((byte)number);
				if (row == null || row.PieceItem != p_piece.TableNumber)
					continue;
				Heroine heroine = FindHeroine(number);
				if (heroine == null)
				{
					heroine = new Heroine(number);
					heroine.BuildInfor();
				}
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

		/// <summary>The heroes as the lists show them: the highest grade first, then by number.</summary>
		public List<Heroine> GetVisualList()
		{
			List<Heroine> list = GetInventoryHeroineList();
			list.Sort((x, y) => x.Grade != y.Grade ? y.Grade.CompareTo(x.Grade) : x.TableNumber.CompareTo(y.TableNumber));
			return list;
		}

		public Heroine GetVisualHeroine(int p_order)
		{
			List<Heroine> list = GetVisualList();
			return p_order >= 0 && p_order < list.Count ? list[p_order] : null;
		}

		/// <summary>The player's heroes by their number.</summary>
		public List<Heroine> GetInventoryHeroineList()
		{
			List<Heroine> list = new List<Heroine>(m_pHeroineList.Values);
			list.Sort((x, y) => x.TableNumber.CompareTo(y.TableNumber));
			return list;
		}
	}
}
