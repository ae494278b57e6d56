/// <summary>
/// Item row: where an item is worn and the resource rows of the parts that show it (a second
/// part for two-part weapons, 0 when there is none).
/// </summary>
[System.Serializable]
public class ResItem
{
	public int				nIndex;
	public ITEM_EQUIP_SLOT	eEquipSlotNumber;
	public int				nPartsTableRinkNumber;
	public int				nPartsTableRinkNumber2;

	public ResItem() {}

	public int				Index					{ get { return nIndex; }					}
	public ITEM_EQUIP_SLOT	EquipSlotNumber			{ get { return eEquipSlotNumber; }			}
	public int				PartsTableRinkNumber	{ get { return nPartsTableRinkNumber; }		}
	public int				PartsTableRinkNumber2	{ get { return nPartsTableRinkNumber2; }	}

	public void Reset()
	{
		nIndex					= 0;
		eEquipSlotNumber		= ITEM_EQUIP_SLOT.NONE;
		nPartsTableRinkNumber	= 0;
		nPartsTableRinkNumber2	= 0;
	}
}
