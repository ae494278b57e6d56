using UnityEngine;

/// <summary>
/// A hero's grade (the hero star table's rows): the soul stones it takes to rise from it.
/// </summary>
[System.Serializable]
public class ResHeroStars
{
	public int		nGrade;
	public int		nNeedStone;

	public ResHeroStars()
	{
	}

	public int		Grade		{ get { return nGrade; }		}
	public int		NeedStone	{ get { return nNeedStone; }	}

	public void Reset()
	{
		nGrade		= 0;
		nNeedStone	= 0;
	}
}
