/*
 * A monster group row holding a group ID and up to ten monster IDs, with a helper that counts
 * them.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ResMobGroup
{
	public int		nMobGroupID;
	public int[]	nMPID;

	private int		MAX_MPID = 10;

    public ResMobGroup()
    {
    }

	public int		MobGroupID	{ get { return nMobGroupID; }	}
	public int[]	MPID		{ get { return nMPID; }			}

	/// <summary>
	/// Counts the IDs before the first 0 in MPID. {12,7,0,...} gives 2. An array with no 0 gives
	/// MAX_MPID (10), and a null array gives 0.
	/// </summary>
	public int GetMonsterCount()
	{
		if ( MPID == null )
			return 0;

		int count = new List<int>(MPID).IndexOf(0);
		return count >= 0 ? count : MAX_MPID;
	}

    public void Reset()
    {
		nMobGroupID		= 0;

		nMPID = new int[MAX_MPID];
    }

}
