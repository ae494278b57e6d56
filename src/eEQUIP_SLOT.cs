public enum eEQUIP_SLOT
{
	/// <summary>
	/// NONE is -1, so WEAPON is slot 0 and EXPEND_2 is 11.
	/// </summary>
	NONE = -1,
	WEAPON,
	HEAD,
	UPPER,
	PANTS,
	GLOVE,
	BOOTS,
	COSTUME,
	NECKLACE,
	EARRING,
	RING,
	EXPEND_1,
	EXPEND_2
}
