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
	}
}
