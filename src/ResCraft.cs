using System;

/// <summary>
/// Forge craft row: how long (in seconds) the craft of that number takes. The doll crafts come
/// first, then the alchemy ones.
/// </summary>
[Serializable]
public class ResCraft
{
	public int nIndex;
	public int nTime;
	public int[] nRewardItem;

	public int Index { get { return nIndex; } }
	public int Time { get { return nTime; } }
	/// <summary>The items the craft may give.</summary>
	public int[] RewardItem { get { return nRewardItem; } }

	public void Reset()
	{
		nIndex = 0;
		nTime = 0;
		nRewardItem = new int[0];
	}
}
