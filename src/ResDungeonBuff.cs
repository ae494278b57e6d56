using UnityEngine;

/// <summary>
/// A dungeon buff (the dungeon buff table's rows): its highest level, the text of its value, what
/// a level costs and what each level adds.
/// </summary>
[System.Serializable]
public class ResDungeonBuff
{
	public int		nIndex;
	public int		nMaxLevel;
	public int		nTextValue;
	public int		nUpgradePrice;
	public float	fAddValue;

	public ResDungeonBuff()
	{
	}

	public int		Index			{ get { return nIndex; }			}
	public int		MaxLevel		{ get { return nMaxLevel; }			}
	public int		TextValue		{ get { return nTextValue; }		}
	public int		UpgradePrice	{ get { return nUpgradePrice; }		}
	public float	AddValue		{ get { return fAddValue; }			}

	public void Reset()
	{
		nIndex			= 0;
		nMaxLevel		= 1;
		nTextValue		= 0;
		nUpgradePrice	= 0;
		fAddValue		= 0f;
	}
}
