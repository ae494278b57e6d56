/// <summary>
/// An item of the item table as the model reads it: its type, grade, class and slot, and the
/// parts that show it.
/// </summary>
public class ItemTableInfor : ItemTableBase
{
	public ITEM_TYPE eType;
	public ITEM_GRADE Grade;
	public eEQUIP_TYPE EquipType;
	public ITEM_USE_CLASS_TYPE NeedClass;
	public ITEM_EQUIP_SLOT EquipSlotNumber;
	public int PartsTableRinkNumber;
	public int PartsTableRinkNumber2;

	/// <summary>An item the item table does not hold (a package, or an unknown number): only its kind.</summary>
	public ItemTableInfor(int p_index, ITEM_TYPE p_type)
	{
		TableType = Type.ItemType;
		Index = p_index;
		eType = p_type;
	}

	public ItemTableInfor(ResItem p_row)
	{
		TableType = Type.ItemType;
		Index = p_row.Index;
		eType = p_row.Type;
		Grade = p_row.Grade;
		EquipType = p_row.EquipType;
		NeedClass = p_row.NeedClass;
		EquipSlotNumber = p_row.EquipSlotNumber;
		PartsTableRinkNumber = p_row.PartsTableRinkNumber;
		PartsTableRinkNumber2 = p_row.PartsTableRinkNumber2;
		NeedLevel = p_row.NeedLevel;
		ItemDescription = p_row.ItemDescription;
		IconImageName = p_row.IconName;
		SellPriceValue = p_row.SellPriceValue;
		ReinforceNextIndex = p_row.ReinforceNextIndex;
	}

	/// <summary>The hero level the item asks, the text number of its description, its icon, what it sells for and what reinforcing it makes.</summary>
	public int NeedLevel;
	public int ItemDescription;
	public string IconImageName;
	public int SellPriceValue;
	public int ReinforceNextIndex;
}
