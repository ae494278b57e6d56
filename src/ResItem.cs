/// <summary>
/// Item row: what the item is (its type, grade and the class that may use it), where it is worn,
/// and the resource rows of the parts that show it (a second part for two-part weapons, 0 when
/// there is none).
/// </summary>
[System.Serializable]
public class ResItem
{
	public int					nIndex;
	public ITEM_TYPE			eType;
	public ITEM_GRADE			eGrade;
	public eEQUIP_TYPE			eEquipType;
	public ITEM_USE_CLASS_TYPE	eNeedClass;
	public ITEM_EQUIP_SLOT		eEquipSlotNumber;
	public int					nPartsTableRinkNumber;
	public int					nPartsTableRinkNumber2;

	public ResItem() {}

	public int					Index					{ get { return nIndex; }					}
	public ITEM_TYPE			Type					{ get { return eType; }						}
	public ITEM_GRADE			Grade					{ get { return eGrade; }					}
	public eEQUIP_TYPE			EquipType				{ get { return eEquipType; }				}
	public ITEM_USE_CLASS_TYPE	NeedClass				{ get { return eNeedClass; }				}
	public ITEM_EQUIP_SLOT		EquipSlotNumber			{ get { return eEquipSlotNumber; }			}
	public int					PartsTableRinkNumber	{ get { return nPartsTableRinkNumber; }		}
	public int					PartsTableRinkNumber2	{ get { return nPartsTableRinkNumber2; }	}

	public void Reset()
	{
		nIndex					= 0;
		eType					= ITEM_TYPE.NONE;
		eGrade					= ITEM_GRADE.NORMAL;
		eEquipType				= eEQUIP_TYPE.NONE;
		eNeedClass				= ITEM_USE_CLASS_TYPE.ALL;
		eEquipSlotNumber		= ITEM_EQUIP_SLOT.NONE;
		nPartsTableRinkNumber	= 0;
		nPartsTableRinkNumber2	= 0;
		strIconPath				= string.Empty;
		strIconName				= string.Empty;
		nNeedLevel				= 0;
		nPieceResult			= 0;
		nPieceNeedCount			= 0;
		nPieceNeedGold			= 0;
		nItemDescription		= 0;
	}

	// The icon, the level the item asks, its description's text number, and for a piece the item it builds, how many pieces and
	// what gold that takes; how many stack, what it does when used, what it sells for, and what reinforcing it makes.
	public string				strIconPath;
	public string				strIconName;
	public int					nNeedLevel;
	public int					nPieceResult;
	public int					nPieceNeedCount;
	public int					nPieceNeedGold;
	public int					nItemDescription;
	public int					nMaxStackCount;
	public int					nSkillEffect;
	public int					nMainStat;
	public int					nSellPriceValue;
	public int					nReinforceNextIndex;

	public string				IconPath				{ get { return strIconPath; }				}
	public string				IconName				{ get { return strIconName; }				}
	public int					NeedLevel				{ get { return nNeedLevel; }				}
	public int					PieceResult				{ get { return nPieceResult; }				}
	public int					PieceNeedCount			{ get { return nPieceNeedCount; }			}
	public int					PieceNeedGold			{ get { return nPieceNeedGold; }			}
	public int					ItemDescription			{ get { return nItemDescription; }			}
	public int					MaxStackCount			{ get { return nMaxStackCount; }			}
	public int					SkillEffect				{ get { return nSkillEffect; }				}
	public int					MainStat				{ get { return nMainStat; }					}
	public int					SellPriceValue			{ get { return nSellPriceValue; }			}
	public int					ReinforceNextIndex		{ get { return nReinforceNextIndex; }		}
}
