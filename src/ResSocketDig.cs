/*
 * Holds one socket dig price row keyed by item type and grade, with a money type and a price, each
 * read through a getter; Reset sets both enums to NONE and the numbers to zero.
 */
using System;

[Serializable]
public class ResSocketDig
{
	public ITEM_TYPE Type
	{
		get
		{
			return this.eType;
		}
	}

	public ITEM_GRADE Grade
	{
		get
		{
			return this.eGrade;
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
		this.eType = ITEM_TYPE.NONE;
		this.eGrade = ITEM_GRADE.NONE;
		this.bMoneyType = 0;
		this.nPrice = 0;
	}

	public ITEM_TYPE eType;

	public ITEM_GRADE eGrade;

	public byte bMoneyType;

	public int nPrice;
}
