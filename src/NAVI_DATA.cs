using UnityEngine;

/// <summary>
/// A point of a map's navigation: a trigger, a move point or a respawn point, with its id.
/// </summary>
public class NAVI_DATA : MonoBehaviour
{
	public NAVI_SRC_TYPE eType;
	public int nID;
}
