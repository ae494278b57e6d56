namespace QuaroRo
{
	/// <summary>
	/// The plays a stage allows a day (the elite and party stages count them): how many are left.
	/// </summary>
	public class DungeonTimer
	{
		public const int DailyPlayCount = 3;

		public int PlayCount = DailyPlayCount;
	}
}
