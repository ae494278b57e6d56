public enum eDUNGEON_TYPE
{
	/// <summary>
	/// Dungeon kinds: NONE 0, SINARIO 1, RAID 2.
	/// </summary>
	NONE,
	SINARIO,
	RAID
}
