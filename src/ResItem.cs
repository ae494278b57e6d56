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
	}

	public int					nMaxStackCount;
	public string				strIconPath;
	public string				strIconName;
	public int					nSkillEffect;
	public int					nMainStat;
	public int					nSellPriceValue;
	public int					nNeedLevel;
	public int					nItemDescription;
	public int					nReinforceNextIndex;
	public int					nAssembleCount;

	public int					MaxStackCount			{ get { return nMaxStackCount; }			}
	public string				IconPath				{ get { return strIconPath; }				}
	public string				IconName				{ get { return strIconName; }				}
	public int					SkillEffect				{ get { return nSkillEffect; }				}
	public int					MainStat				{ get { return nMainStat; }					}
	public int					SellPriceValue			{ get { return nSellPriceValue; }			}
	public int					NeedLevel				{ get { return nNeedLevel; }				}
	public int					ItemDescription			{ get { return nItemDescription; }			}
	public int					ReinforceNextIndex		{ get { return nReinforceNextIndex; }		}
	public int					AssembleCount			{ get { return nAssembleCount; }			}
}
