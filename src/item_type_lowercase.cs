// (The file name differs from the type's: item_type.cs and ITEM_TYPE.cs would be one file on a
// case-insensitive disk.)
/// <summary>
/// The item kind as the upgrade table keys it; cast from ITEM_TYPE, so the values follow it.
/// </summary>
public enum item_type
{
	none,
	gold,
	crystal,
	weapon,
	armor,
	accessory,
	inner,
	costume,
	change,
	rune,
	enchant_stone,
	package,
	randombox,
	hair,
	face,
	decorate,
	quest,
	etc,
	actionpoint
}
