/*
 * One row of an item upgrade-rate table. It holds a level, a tier and one integer value for each
 * item grade from normal to legend, each read through a read-only property. Reset sets every field
 * to 0.
 */
using UnityEngine;
using System.Collections.Generic;	// List

[System.Serializable]
public class ResItemUpgradeRate
{
	public int		nLevel;
	public int		nNormalGrade;
	public int		nRareGrade;
	public int		nUniqueGrade;
	public int		nHeroGrade;
	public int		nLegendGrade;
	public int		nTier;

	public ResItemUpgradeRate()
	{
	}

	public int Level			{ get { return nLevel; } }
	public int NormalGrade		{ get { return nNormalGrade; } }
	public int RareGrade		{ get { return nRareGrade; } }
	public int UniqueGrade		{ get { return nUniqueGrade; } }
	public int HeroGrade		{ get { return nHeroGrade; } }
	public int LegendGrade		{ get { return nLegendGrade; } }
	public int Tier				{ get { return nTier; } }

	public void Reset()
	{
		nLevel			= 0;
		nNormalGrade	= 0;
		nRareGrade		= 0;
		nUniqueGrade	= 0;
		nHeroGrade		= 0;
		nLegendGrade	= 0;
		nTier			= 0;
	}
}
