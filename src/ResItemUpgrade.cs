/// <summary>
/// Upgrade (transcendence) row, keyed by item type, equipment type and grade: the enchant level an
/// item of that grade reaches at most (it must be there to be upgraded), the gold the upgrade
/// costs and the materials it takes (parallel arrays of item numbers and counts, 0 for none).
/// </summary>
[System.Serializable]
public class ResItemUpgrade
{
	public const int MAX_MATERIAL = 2;

	public item_type	eItemType;
	public eEQUIP_TYPE	eEquipType;
	public ITEM_GRADE	eGrade;
	public int			nMaxEnchant;
	public int			nNeedGold;
	public int[]		nNeedItem;
	public int[]		nNeedCount;

	public item_type	ItemType	{ get { return eItemType; }		}
	public eEQUIP_TYPE	EquipType	{ get { return eEquipType; }	}
	public ITEM_GRADE	Grade		{ get { return eGrade; }		}
	public int			MaxEnchant	{ get { return nMaxEnchant; }	}
	public int			NeedGold	{ get { return nNeedGold; }		}
	public int[]		NeedItem	{ get { return nNeedItem; }		}
	public int[]		NeedCount	{ get { return nNeedCount; }	}

	public void Reset()
	{
		eItemType	= item_type.none;
		eEquipType	= eEQUIP_TYPE.NONE;
		eGrade		= ITEM_GRADE.NONE;
		nMaxEnchant	= 0;
		nNeedGold	= 0;
		nNeedItem	= new int[MAX_MATERIAL];
		nNeedCount	= new int[MAX_MATERIAL];
	}
}
