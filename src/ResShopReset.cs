/*
 * Holds one shop reset row with a shop type, a group index and a user level range stored as
 * shorts, each read through a getter; Reset clears the type to NONE and the three numbers to zero.
 */
using System;

[Serializable]
public class ResShopReset
{
	public SHOP_TYPE Type
	{
		get
		{
			return this.eType;
		}
	}

	public byte GroupIdx
	{
		get
		{
			return this.bGroupIdx;
		}
	}

	public short UserLevelMinNum
	{
		get
		{
			return this.sUserLevelMin;
		}
	}

	public short UserLevelMax
	{
		get
		{
			return this.sUserLevelMax;
		}
	}

	public void Reset()
	{
		this.eType = SHOP_TYPE.NONE;
		this.bGroupIdx = 0;
		this.sUserLevelMin = 0;
		this.sUserLevelMax = 0;
	}

	public SHOP_TYPE eType;

	public byte bGroupIdx;

	public short sUserLevelMin;

	public short sUserLevelMax;
}
