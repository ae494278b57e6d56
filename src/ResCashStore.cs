using UnityEngine;

/// <summary>
/// A good of the cash shop (the cash store table's rows): where it stands in the shop, its
/// pictures and title, its price, and how often it may be bought (0 for no limit).
/// </summary>
[System.Serializable]
public class ResCashStore
{
	public int			nIndex;
	public StoreType	eStoreType;
	public int			nPos;
	public string		strSpriteName;
	public string		strMonthFixedTitleName;
	public string		strPopupName;
	public int			nTitleName;
	public int			nItemCount;
	public string		strPrice;

	public ResCashStore()
	{
	}

	public int			Index					{ get { return nIndex; }					}
	public StoreType	StoreType				{ get { return eStoreType; }				}
	public int			Pos						{ get { return nPos; }						}
	public string		SpriteName				{ get { return strSpriteName; }				}
	public string		MonthFixedTitleName		{ get { return strMonthFixedTitleName; }	}
	public string		PopupName				{ get { return strPopupName; }				}
	public int			TitleName				{ get { return nTitleName; }				}
	public int			ItemCount				{ get { return nItemCount; }				}
	public string		Price					{ get { return strPrice; }					}

	public void Reset()
	{
		nIndex					= 0;
		eStoreType				= StoreType.CRYSTAL;
		nPos					= 0;
		strSpriteName			= string.Empty;
		strMonthFixedTitleName	= string.Empty;
		strPopupName			= string.Empty;
		nTitleName				= 0;
		nItemCount				= 0;
		strPrice				= "0";
	}
}
