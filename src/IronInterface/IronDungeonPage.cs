namespace IronInterface
{
	/// <summary>
	/// The page of the stage picked on the world map (SHOW_DUNGEON_PAGE): its name and description
	/// as the stage's title shows them, and its start button, which goes into the stage.
	/// </summary>
	public class IronDungeonPage : IronVisibleBase
	{
		const string StageNumber = "StageNumber";
		const string StageName = "StageName";

		public IronDungeonPage()
			: base(HandlerType.LobbyScene_Dungeon_Page)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(StageNumber);
			AddName(StageName);
			BuildName();
			Collector.Current.AddCatchEvent(IronEvent.SHOW_DUNGEON_PAGE, this);
		}

		void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();
			csSoundMgr.instance.Play(SOUND_TYPE.UI_DUNGEONINFO_POPUP, false, false);
			int stageIndex = IronLobbyName.GetStageTextIndex(IContents.MyDungeonInfor.HandleDungeon);
			ChangedLabelText(StageNumber, Localization.Get(stageIndex + "_StageName"));
			ChangedLabelText(StageName, Localization.Get(stageIndex + "_Stage_Desc"));
		}

		public void OnClickStartButton()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_DUNGEONINFO_ENTER, false, false);
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.DUNGEON);
		}

		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		public override void OnRemoveLayer()
		{
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SHOW_DUNGEON_PAGE:
					InitWindow();
					break;
			}
		}
	}
}
