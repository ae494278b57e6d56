using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's forge: the other players' heroes lent to it as mercenaries, each by its account
	/// and hero number.
	/// </summary>
	public class MyForge
	{
		private HashSet<KeyValuePair<long, int>> m_pMercenaryList = new HashSet<KeyValuePair<long, int>>();

		public void AddMercenary(long p_account, int p_tableNumber)
		{
			m_pMercenaryList.Add(new KeyValuePair<long, int>(p_account, p_tableNumber));
		}

		/// <summary>Whether that player's hero works in the forge.</summary>
		public bool CheckIn(long p_account, int p_tableNumber)
		{
			return m_pMercenaryList.Contains(new KeyValuePair<long, int>(p_account, p_tableNumber));
		}

		private IronForgeRoom[] m_pRoomList = { new IronForgeRoom(EForgeType.Doll), new IronForgeRoom(EForgeType.Alchemy) };

		/// <summary>The craft picked in the forge's list (from 0), whose rewards the list shows.</summary>
		public int SelectedForgeNumber { get; set; }

		public IronForgeRoom FindRoom(EForgeType p_type)
		{
			return p_type >= EForgeType.Doll && p_type < EForgeType.Max ? m_pRoomList[(int)p_type] : null;
		}

		/// <summary>The room of the team the player is making now (doll, else alchemy).</summary>
		public IronForgeRoom CurrentRoom
		{
			get { return FindRoom(IContents.MyCraftInfor.GetCraftType_FromNowTeamSlot() == CraftType.Doll ? EForgeType.Doll : EForgeType.Alchemy); }
		}

		/// <summary>The room of the player to raid: what its craft may give. Null without a target.</summary>
		public IronInterface.UIData PlunderForgeRoom
		{
			get
			{
				JalmeRia.Protocol.OpponentInfo target = IContents.MyCraftInfor.PlunderTarget;
				if (target == null)
					return null;
				IronForgeRoom room = new IronForgeRoom((CraftType)target.CraftType == CraftType.Doll ? EForgeType.Doll : EForgeType.Alchemy);
				for (int i = 0; i < 4; i++)
				{
					TableItem item = room.GetRewardItemSampler(0, i) as TableItem;
					if (item != null)
						room.RewardList.Add(item);
				}
				return room;
			}
		}

		/// <summary>The raid starts against the target, with the team's two heroes.</summary>
		public void PlunderStart()
		{
			JalmeRia.Protocol.OpponentInfo target = IContents.MyCraftInfor.PlunderTarget;
			if (target == null)
				return;
			Heroine hero1 = IContents.MyHero.FindTeamHeroine(1);
			Heroine hero2 = IContents.MyHero.FindTeamHeroine(2);
			IContents.MyCraftInfor.PlunderUserInfoEvent(target.UserIdx, hero1 == null ? 0 : hero1.TableNumber, hero2 == null ? 0 : hero2.TableNumber);
		}

		/// <summary>A craft is done: the room of the current team gets what it gave, and its result shows.</summary>
		public void CompleteCraft(IList<JalmeRia.Protocol.VirtualItem> p_items)
		{
			CurrentRoom.SetReward(p_items);
			IronInterface.Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Forge_Result_Window, 0, new IronInterface.IronUIEvent(IronEvent.SHOW_FORGE_RESULT));
		}

		/// <summary>The plunder's dungeon is left: the team made is the dungeon's again.</summary>
		public void PlunderDungeonExit()
		{
			IContents.TeamSlotType = TeamSlotKindof.Team_Dungeon;
		}
	}
}
