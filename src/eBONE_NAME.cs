public enum eBONE_NAME
{
	/// <summary>
	/// Six bone identifiers, numbered from BONE_HEAD at 0 to BONE_WEAPON_CARD at 5.
	/// </summary>
	BONE_HEAD,
	BONE_WAIST,
	BONE_FOOT,
	BONE_RIGHT_HAND,
	BONE_LEFT_HAND,
	BONE_WEAPON_CARD
}
