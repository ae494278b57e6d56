/*
 * Holds one rune removal price row, a removal type, a money type and a price, each read through a
 * getter; Reset sets all three to zero.
 */
using System;

[Serializable]
public class ResRuneRemoval
{
	public byte RemoveType
	{
		get
		{
			return this.bRemoveType;
		}
	}

	public byte MoneyType
	{
		get
		{
			return this.bMoneyType;
		}
	}

	public int Price
	{
		get
		{
			return this.nPrice;
		}
	}

	public void Reset()
	{
		this.bRemoveType = 0;
		this.bMoneyType = 0;
		this.nPrice = 0;
	}

	public byte bRemoveType;

	public byte bMoneyType;

	public int nPrice;
}
