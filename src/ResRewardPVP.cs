/*
 * Holds one PVP reward entry: an index, point, coin and gold amounts, and two item slots, all read
 * through getters over public fields. Reset zeroes the scalars and builds both slot arrays anew.
 */
using System;

[Serializable]
public class ResRewardPVP
{
	public byte Index
	{
		get
		{
			return this.bIndex;
		}
	}

	public int Point
	{
		get
		{
			return this.nPoint;
		}
	}

	public int Coin
	{
		get
		{
			return this.nCoin;
		}
	}

	public int Gold
	{
		get
		{
			return this.nGold;
		}
	}

	public int[] ItemIndex
	{
		get
		{
			return this.nItemIndex;
		}
	}

	public int[] StackCount
	{
		get
		{
			return this.nStackCount;
		}
	}

	public void Reset()
	{
		this.bIndex = 0;
		this.nPoint = 0;
		this.nCoin = 0;
		this.nGold = 0;
		// Both arrays are replaced rather than cleared, so arrays taken earlier from ItemIndex or
		// StackCount keep their old values; each new array gets MAX_ITEM (2) entries.
		this.nItemIndex = new int[this.MAX_ITEM];
		this.nStackCount = new int[this.MAX_ITEM];
		for (int i = 0; i < this.MAX_ITEM; i++)
		{
			this.nItemIndex[i] = 0;
			this.nStackCount[i] = 0;
		}
	}

	public byte bIndex;

	public int nPoint;

	public int nCoin;

	public int nGold;

	public int[] nItemIndex;

	public int[] nStackCount;

	private int MAX_ITEM = 2;
}
