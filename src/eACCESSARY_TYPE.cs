public enum eACCESSARY_TYPE
{
	/// <summary>
	/// Accessory kinds: NONE 0, NECKLACE 1, EARRING 2, RING 3.
	/// </summary>
	NONE,
	NECKLACE,
	EARRING,
	RING
}
