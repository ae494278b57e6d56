using System;

/// <summary>
/// The game's global numbers (the one row of the global data table): what making a guild asks,
/// how many items the inventory holds before it is expanded, what a hero lent to the guild earns,
/// what a new nickname costs and how long it may be (in bytes), and the VIP level of the VIP shop.
/// </summary>
[Serializable]
public class ResGlobalData
{
	public int nCreateGuildCutAccountLevel;
	public int nCreateGuildCutGoldValue;
	public int nInventoryMaxCount;
	public int nMercenaryRegGold;
	public int nMercenaryHourGold;
	public int nNicknameChangeCost;
	public int nNicknameMaximumSize;
	public int nVIPStoreLevel;

	public int CreateGuildCutAccountLevel { get { return nCreateGuildCutAccountLevel; } }
	public int CreateGuildCutGoldValue { get { return nCreateGuildCutGoldValue; } }
	public int InventoryMaxCount { get { return nInventoryMaxCount; } }
	public int MercenaryRegGold { get { return nMercenaryRegGold; } }
	public int MercenaryHourGold { get { return nMercenaryHourGold; } }
	public int NicknameChangeCost { get { return nNicknameChangeCost; } }
	public int NicknameMaximumSize { get { return nNicknameMaximumSize; } }
	public int VIPStoreLevel { get { return nVIPStoreLevel; } }

	public void Reset()
	{
		nCreateGuildCutAccountLevel = 0;
		nCreateGuildCutGoldValue = 0;
		nInventoryMaxCount = 0;
		nMercenaryRegGold = 0;
		nMercenaryHourGold = 0;
		nNicknameChangeCost = 0;
		nNicknameMaximumSize = 0;
		nVIPStoreLevel = 0;
	}
}
