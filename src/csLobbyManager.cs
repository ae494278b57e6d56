using UnityEngine;

/// <summary>
/// The lobby scene's manager.
/// </summary>
public class csLobbyManager : MonoBehaviour
{
	/// <summary>
	/// Fetches the lobby's assets ahead of the lobby. This build reads every asset from Resources
	/// when it is first used, so there is nothing to fetch ahead.
	/// </summary>
	public static void PrecacheLobby()
	{
	}

	void Start()
	{
		csSceneMgr.instance.SetSceneType(GAME_SCENE_TYPE.LOBBY);
	}
}
