namespace QuaroRo
{
	/// <summary>
	/// A buff of the dungeons the player raises: its row of the dungeon buff table and its level.
	/// </summary>
	public class DungeonBuff
	{
		public int BuffID;
		public int BuffLevel = 1;

		public DungeonBuff(int p_buffID)
		{
			BuffID = p_buffID;
		}
	}
}
