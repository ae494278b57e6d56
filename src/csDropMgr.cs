using UnityEngine;

/// <summary>
/// The items that monsters and broken background objects drop: a soul stone flies out, opens,
/// and is taken.
/// </summary>
public class csDropMgr : MonoBehaviour
{
	private static csDropMgr _instance;
	public static csDropMgr instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType(typeof(csDropMgr)) as csDropMgr;
			return _instance;
		}
	}

	/// <summary>The soul stones that have opened.</summary>
	public int FinishCount { get; private set; }

	void OnApplicationQuit()
	{
		_instance = null;
	}

	/// <summary>A soul stone drops at the place, flying the way given.</summary>
	public csSoulStone DropSoulStone(Vector3 p_pos, MOVE_TYPE p_dir)
	{
		GameObject stone = new GameObject("SoulStone");
		stone.transform.position = p_pos;
		csSoulStone soulStone = stone.AddComponent<csSoulStone>();
		soulStone.Init(p_dir);
		return soulStone;
	}

	/// <summary>The drop has opened: it counts as gained.</summary>
	public void Finish(GameObject p_item)
	{
		FinishCount++;
		Debug.Log("drop finish " + p_item.name, GameLogType.Event);
	}

	public void DestroyDropItem(GameObject p_item)
	{
		Destroy(p_item);
	}
}
