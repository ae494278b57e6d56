public enum eCARD_TYPE
{
	/// <summary>
	/// Card kinds: NONE 0, WEAPON_CARD 1, ARMOR_CARD 2.
	/// </summary>
	NONE,
	WEAPON_CARD,
	ARMOR_CARD
}
