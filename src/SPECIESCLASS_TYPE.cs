public enum SPECIESCLASS_TYPE
{
	/// <summary>
	/// NONE is -1, so GLADIATOR is 0 and ALL is 10.
	/// </summary>
	NONE = -1,
	GLADIATOR,
	BERSERKER,
	SAMURAI,
	SHAMAN,
	DUAL,
	HAMMER,
	GUNMASTER,
	MONK,
	RANGER,
	DEMON_DARK,
	ALL
}
