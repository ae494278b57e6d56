using UnityEngine;

/// <summary>
/// The map that is on: its navigation and the rectangle that units stay in.
/// </summary>
public class csTriggerMgr : MonoBehaviour
{
	private static csTriggerMgr _instance;
	public static csTriggerMgr instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType(typeof(csTriggerMgr)) as csTriggerMgr;
			return _instance;
		}
	}

	public Navigation m_Navigation;

	public Bounds MapRect { get; set; }

	void OnApplicationQuit()
	{
		_instance = null;
	}
}
