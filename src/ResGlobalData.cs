using System;

/// <summary>
/// The game's global numbers (one row): what making a guild asks, and how many items the
/// inventory holds before it is expanded, and what a hero lent to the guild earns.
/// </summary>
[Serializable]
public class ResGlobalData
{
	public int nCreateGuildCutAccountLevel;
	public int nCreateGuildCutGoldValue;
	public int nInventoryMaxCount;
	public int nMercenaryRegGold;
	public int nMercenaryHourGold;

	public int CreateGuildCutAccountLevel { get { return nCreateGuildCutAccountLevel; } }
	public int CreateGuildCutGoldValue { get { return nCreateGuildCutGoldValue; } }
	public int InventoryMaxCount { get { return nInventoryMaxCount; } }
	public int MercenaryRegGold { get { return nMercenaryRegGold; } }
	public int MercenaryHourGold { get { return nMercenaryHourGold; } }

	public void Reset()
	{
		nCreateGuildCutAccountLevel = 0;
		nCreateGuildCutGoldValue = 0;
		nInventoryMaxCount = 0;
		nMercenaryRegGold = 0;
		nMercenaryHourGold = 0;
	}
}
