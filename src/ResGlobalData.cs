using UnityEngine;

/// <summary>
/// The game's global numbers (the one row of the global data table): what a new nickname costs
/// and how long it may be (in bytes), and the VIP level of the VIP shop.
/// </summary>
[System.Serializable]
public class ResGlobalData
{
	public int		nNicknameChangeCost;
	public int		nNicknameMaximumSize;
	public int		nVIPStoreLevel;

	public ResGlobalData()
	{
	}

	public int		NicknameChangeCost		{ get { return nNicknameChangeCost; }	}
	public int		NicknameMaximumSize		{ get { return nNicknameMaximumSize; }	}
	public int		VIPStoreLevel			{ get { return nVIPStoreLevel; }		}

	public void Reset()
	{
		nNicknameChangeCost		= 0;
		nNicknameMaximumSize	= 0;
		nVIPStoreLevel			= 0;
	}
}
