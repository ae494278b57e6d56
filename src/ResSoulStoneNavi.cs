/*
 * Holds one soul stone navigation row linking a species to an item ID and an IPID value, each read
 * through a getter; Reset sets the species to ALL and both numbers to zero.
 */
using System;

[Serializable]
public class ResSoulStoneNavi
{
	public SPECIES_TYPE Species
	{
		get
		{
			return this.eSpecies;
		}
	}

	public int ItemID
	{
		get
		{
			return this.nItemID;
		}
	}

	public int IPID
	{
		get
		{
			return this.nIPID;
		}
	}

	public void Reset()
	{
		this.eSpecies = SPECIES_TYPE.ALL;
		this.nItemID = 0;
		this.nIPID = 0;
	}

	public SPECIES_TYPE eSpecies;

	public int nItemID;

	public int nIPID;
}
