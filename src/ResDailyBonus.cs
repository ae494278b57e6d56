using System;

/// <summary>
/// Attendance reward row: the item and count given on that day of that month, and the VIP level
/// (0 for none) at which the reward is multiplied by VIPRewardIdx.
/// </summary>
[Serializable]
public class ResDailyBonus
{
	public int nMonth;
	public int nDay;
	public int nItemIdx;
	public int nItemValue;
	public byte bVIPLevelIdx;
	public byte bVIPRewardIdx;

	public int Month { get { return nMonth; } }
	public int Day { get { return nDay; } }
	public int ItemIdx { get { return nItemIdx; } }
	public int ItemValue { get { return nItemValue; } }
	public byte VIPLevelIdx { get { return bVIPLevelIdx; } }
	public byte VIPRewardIdx { get { return bVIPRewardIdx; } }

	public void Reset()
	{
		nMonth = 0;
		nDay = 0;
		nItemIdx = 0;
		nItemValue = 0;
		bVIPLevelIdx = 0;
		bVIPRewardIdx = 0;
	}
}
