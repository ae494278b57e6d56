public enum eCRAFT_TYPE
{
	/// <summary>
	/// Two craft kinds with no NONE member: ELEMENTAL is 0, ITEM is 1.
	/// </summary>
	ELEMENTAL,
	ITEM
}
