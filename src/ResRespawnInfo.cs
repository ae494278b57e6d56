/*
 * A respawn row holding a respawn ID and up to five mob group IDs. The first 0 ends the list.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ResRespawnInfo
{
	public int		nRespawnID;
	public int[]	nMobGroupID;

	private int		MAX_MOB_GROUP_ID = 5;

    public ResRespawnInfo()
    {
    }

	public int		RespawnID	{ get { return nRespawnID; }	}
	public int[]	MobGroupID	{ get { return nMobGroupID; }	}

	/// <summary>
	/// Counts the group IDs before the first 0. {3,8,0,0,0} gives 2. An array with no 0 gives
	/// MAX_MOB_GROUP_ID (5), and a null array gives 0.
	/// </summary>
	public int GetMobGroupCount()
	{
		if ( MobGroupID == null )
			return 0;

		int count = new List<int>(MobGroupID).IndexOf(0);
        return (count >= 0 ? count : MAX_MOB_GROUP_ID);
	}

    public void Reset()
    {
		nRespawnID = 0;
		
    	nMobGroupID = new int[MAX_MOB_GROUP_ID];

		for ( int i = 0; i < MAX_MOB_GROUP_ID; ++i )
			nMobGroupID[i] = 0;
    }

}
