/*
 * Describes an item set: its index, a set count, a species, five member item ID slots and five
 * option slots. Each option slot is a SetOptionInfo that pairs an option type with a float value,
 * and only the index and set count have getters on the outer class.
 */
using System;

[Serializable]
public class ResSetItem
{
	public int Idx
	{
		get
		{
			return this.nIdx;
		}
	}

	public int SetCount
	{
		get
		{
			return this.nSetCount;
		}
	}

	public void Reset()
	{
	}

	public int nIdx;

	public int nSetCount;

	public SPECIES_TYPE Species_Type;

	public int SetItemID_1;

	public int SetItemID_2;

	public int SetItemID_3;

	public int SetItemID_4;

	public int SetItemID_5;

	public ResSetItem.SetOptionInfo SetItemInfo_1;

	public ResSetItem.SetOptionInfo SetItemInfo_2;

	public ResSetItem.SetOptionInfo SetItemInfo_3;

	public ResSetItem.SetOptionInfo SetItemInfo_4;

	public ResSetItem.SetOptionInfo SetItemInfo_5;

	/// <summary>
	/// Being a struct, SetOptionInfo is copied on assignment, so changing a copy leaves the field
	/// it came from unchanged.
	/// </summary>
	[Serializable]
	public struct SetOptionInfo
	{
		public NEW_OPTION_TYPE SetOptionType
		{
			get
			{
				return this.eSetOptionType;
			}
		}

		public float SetOptionValue
		{
			get
			{
				return this.nSetOptionValue;
			}
		}

		public NEW_OPTION_TYPE eSetOptionType;

		public float nSetOptionValue;
	}
}
