namespace IronInterface
{
	/// <summary>
	/// A stage's gate on the world map's chapter map, with the stage's name. It stands on the map
	/// of its stage's chapter and grade; a touch picks its stage for the map's Ready button.
	/// </summary>
	public class IronDungeonGate : IronInterpreter
	{
		private const string GateName = "GateName";

		public int StageID;

		void Awake()
		{
			AddName(GateName);
			BuildName();
		}

		void Start()
		{
			OnDataFlow(null);
		}

		public override void OnDataFlow(UIData p_data)
		{
			QuaroRo.Dungeon dungeon = IContents.MyDungeonInfor.FindDungeon(StageID);
			gameObject.SetActive(dungeon != null && dungeon.m_ownStageData.ChapterID == IContents.MyDungeonInfor.ChapterID
				&& dungeon.m_eDungeonType == IContents.MyDungeonInfor.CurrentType);
			if (dungeon != null)
				ChangedLabelText(GateName, Localization.Get(IronLobbyName.GetStageTextIndex(dungeon) + "_StageName"));
		}

		public void OnClickGate()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			GetComponentInParent<IronWorldMap>().m_iSelectedDungeonName = StageID;
			IronEvent_Selected_Dungeon.Shot(StageID, false);
		}
	}
}
