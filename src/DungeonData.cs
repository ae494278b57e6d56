/*
 * Serializable containers for a dungeon's state, its map list and next object ID, and a team ID.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class DUNGEON_INFO
{
	public DUNGEON_STATE eDugeonState;
	public IList<ResMap> m_listMapInfo = new List<ResMap>();
	public int ObjectID = 1;
}   

[System.Serializable]
public class TEAM_INFO
{
	public int nGameTeamID;

	public TEAM_INFO(int ID)
	{
		this.nGameTeamID = ID;
	}
}
