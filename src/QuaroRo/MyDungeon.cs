using System.Collections.Generic;
using JalmeRia.Protocol;

namespace QuaroRo
{
	/// <summary>
	/// The stages the player knows (by stage number), the one picked to play, and the tower. A
	/// picked stage can be swept: played through at once with sweep tickets.
	/// </summary>
	public class MyDungeon
	{
		private Dictionary<int, Dungeon> m_pDungeonList = new Dictionary<int, Dungeon>();

		public MyTower TowerInfor = new MyTower();

		public Dungeon HandleDungeon { get; private set; }

		/// <summary>The stage of that number, of any chapter and difficulty; null for none.</summary>
		public Dungeon FindDungeonByID_All(int p_stageID)
		{
			Dungeon dungeon;
			if (!m_pDungeonList.TryGetValue(p_stageID, out dungeon))
			{
				ResStage stage = ResourceManager.instance.GetResStage(p_stageID);
				if (stage == null)
					return null;
				dungeon = new Dungeon(stage);
				m_pDungeonList[p_stageID] = dungeon;
			}
			return dungeon;
		}

		public void SelectDungeon(int p_stageID)
		{
			HandleDungeon = FindDungeonByID_All(p_stageID);
		}

		/// <summary>
		/// The player asks to sweep the picked stage that many times, no more than the tickets held;
		/// the sweep popup shows what it gives and asks.
		/// </summary>
		public void ReadyAnnihilate(int p_count)
		{
			IContents.AnnihilateInfor.annihilatedCount = System.Math.Min(p_count, IContents.AnnihilateInfor.GetAnnihilationTicketCnt());
			IronUI.UIEvent.Send(IronEvent.SHOW_POPUP_LINK_ANNIHILATED);
		}

		/// <summary>
		/// Sweeps the picked stage as many times as the sweep asks (AnnihilateInfor.annihilatedCount),
		/// one ticket a time.
		/// </summary>
		public void UseTicket()
		{
			int count = IContents.AnnihilateInfor.annihilatedCount;
			if (HandleDungeon == null || count <= 0)
				return;
			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder builder = Request.CreateBuilder();
				builder.SetAdventureInfo(AdventureInfo.CreateBuilder()
					.SetChapterId(HandleDungeon.m_ownStageData.ChapterID)
					.SetDifficulty((int)HandleDungeon.m_ownStageData.Difficult)
					.SetStageIndex(HandleDungeon.m_ownStageData.SPID)
					.SetPassNum(count));
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_PassAdventure, builder, 1f);
			}
		}

		/// <summary>The grade of stages the world map shows (normal, elite, party).</summary>
		public DUNGEON_TYPE CurrentType = DUNGEON_TYPE.WORLD_DUNGEON;
		/// <summary>Whether the player is on the way into a stage.</summary>
		public bool IsInserting = false;

		/// <summary>The chapter of the stage picked (the first chapter before any).</summary>
		public int ChapterID
		{
			get { return HandleDungeon != null ? HandleDungeon.m_ownStageData.ChapterID : 1; }
		}

		/// <summary>The number of the stage picked; setting it picks that stage.</summary>
		public int HandleIndex
		{
			get { return HandleDungeon != null ? HandleDungeon.MapNumber : -1; }
			set { SelectDungeon(value); }
		}

		public Dungeon FindDungeon(int p_mapNumber)
		{
			return FindDungeonByID_All(p_mapNumber);
		}

		/// <summary>
		/// The stage the world map starts on: the one picked when it is of the grade shown, else
		/// the first stage of that grade in the chapter.
		/// </summary>
		public Dungeon GetInitSelectedDungeon()
		{
			if (HandleDungeon != null && HandleDungeon.m_eDungeonType == CurrentType)
				return HandleDungeon;
			int first = CurrentType == DUNGEON_TYPE.WORLD_DUNGEON_ELITE ? ResStage.NORMAL_COUNT + 1 : 1;
			return FindDungeon(ChapterID * 100 + first);
		}
}
}
