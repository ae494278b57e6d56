/// <summary>
/// Which class may use an item. The classes have the values of their SPECIES_TYPE (GLADIATOR 1 to
/// RANGER 9), since the inventory casts a hero's species to this type.
/// </summary>
public enum ITEM_USE_CLASS_TYPE
{
	ALL,
	GLADIATOR,
	BERSERKER,
	SAMURAI,
	SHAMAN,
	DUAL,
	HAMMER,
	GUNMASTER,
	MONK,
	RANGER,
	NONE = 99
}
