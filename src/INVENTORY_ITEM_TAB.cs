/// <summary>
/// The item tabs of the upgrade window.
/// </summary>
public enum INVENTORY_ITEM_TAB
{
	WEAPON,
	ARMOR,
	ACCESSORY,
	COSTUME,
	MAX
}
