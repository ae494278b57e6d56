/// <summary>
/// What an item is, as the item table and the inventory file it. Not the same set as the packet
/// layer's Net.Common.Global.ITEM_TYPE: this one has NONE, CRYSTAL, RUNE, ENCHANT_STONE and
/// ACTIONPOINT.
/// </summary>
public enum ITEM_TYPE
{
	NONE,
	GOLD,
	CRYSTAL,
	WEAPON,
	ARMOR,
	ACCESSORY,
	INNER,
	COSTUME,
	CHANGE,
	RUNE,
	ENCHANT_STONE,
	PACKAGE,
	RANDOMBOX,
	HAIR,
	FACE,
	DECORATE,
	QUEST,
	ETC,
	ACTIONPOINT
}
