namespace QuaroRo
{
	/// <summary>
	/// A stage the player can enter, with its row of the stage table.
	/// </summary>
	public class Dungeon
	{
		public ResStage m_ownStageData;

		public Dungeon(ResStage p_stage)
		{
			m_ownStageData = p_stage;
		}

		public DUNGEON_CLEAR ClearStatus = DUNGEON_CLEAR.NONE;
		public DungeonTimer DungeonTimer = new DungeonTimer();

		/// <summary>The stage's number (its chapter's hundred and its place in the chapter).</summary>
		public int MapNumber
		{
			get { return m_ownStageData.SPID; }
		}

		/// <summary>Its place in its chapter (1 to 10, the elite stages 11 to 15).</summary>
		public int MapNumber_Rep
		{
			get { return m_ownStageData.SPID % 100; }
		}

		public DUNGEON_TYPE m_eDungeonType
		{
			get { return m_ownStageData.IsElite() ? DUNGEON_TYPE.WORLD_DUNGEON_ELITE : DUNGEON_TYPE.WORLD_DUNGEON; }
		}

		public ResChapter m_ownChapterData
		{
			get { return ResourceManager.instance.GetResChapter(m_ownStageData.ChapterID); }
		}
}
}
