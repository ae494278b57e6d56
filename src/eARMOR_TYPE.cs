public enum eARMOR_TYPE
{
	/// <summary>
	/// Armor kinds numbered from NONE at 0 through BOOTS at 5.
	/// </summary>
	NONE,
	HEAD,
	UPPER,
	PANTS,
	GLOVE,
	BOOTS
}
