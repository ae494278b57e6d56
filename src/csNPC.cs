using UnityEngine;

/// <summary>
/// A lobby NPC: its id and its row.
/// </summary>
public class csNPC : MonoBehaviour
{
	public int m_nNpcID;
	public ResLobbyNpc m_ownResNpc;

	public void SetNpcID(int p_npcID)
	{
		m_nNpcID = p_npcID;
	}
}
