/*
 * Holds one shop goods row: shop type, group index, goods index, an IPID value, stack count and
 * sell price, each read through a getter. Reset puts the type back to NONE and every number to
 * zero.
 */
using System;

[Serializable]
public class ResShopGoods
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

	public int GoodsIdx
	{
		get
		{
			return this.nGoodsIdx;
		}
	}

	public int IPID
	{
		get
		{
			return this.nIPID;
		}
	}

	public int StackCount
	{
		get
		{
			return this.nStackCount;
		}
	}

	public int SellPrice
	{
		get
		{
			return this.nSellPrice;
		}
	}

	public void Reset()
	{
		this.eType = SHOP_TYPE.NONE;
		this.bGroupIdx = 0;
		this.nGoodsIdx = 0;
		this.nIPID = 0;
		this.nStackCount = 0;
		this.nSellPrice = 0;
	}

	public SHOP_TYPE eType;

	public byte bGroupIdx;

	public int nGoodsIdx;

	public int nIPID;

	public int nStackCount;

	public int nSellPrice;
}
