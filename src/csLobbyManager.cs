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

	public static csLobbyManager instance { get; private set; }

	/// <summary>The 3D viewers of a hero and of the forge's heroes, the points the forge's two heroes stand at, and the inventory's background.</summary>
	public GameObject HeroineViewer;
	public GameObject CraftViewer;
	public Transform ForgeViewerPoint1;
	public Transform ForgeViewerPoint2;
	public GameObject InvenBG;

	void Awake()
	{
		instance = this;
	}

	/// <summary>Escape goes to the top window of the lobby.</summary>
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
			IronUI.IronInput.IsEscapeKey();
	}

	/// <summary>The forge's heroes (null for an empty place) stand at their points, in the craft's viewer.</summary>
	public void OnVisibleForgeCharacter(QuaroRo.Heroine p_heroine1, QuaroRo.Heroine p_heroine2, CraftType p_type)
	{
		VisibleAt(ForgeViewerPoint1, p_heroine1);
		VisibleAt(ForgeViewerPoint2, p_heroine2);
	}

	static void VisibleAt(Transform p_point, QuaroRo.Heroine p_heroine)
	{
		if (p_point == null)
			return;
		foreach (Transform old in p_point)
			Destroy(old.gameObject);
		if (p_heroine == null)
			return;
		GameObject avatar = csAvatarMgr.instance.CreateUIChampion(p_heroine, true, true);
		avatar.transform.parent = p_point;
		avatar.transform.localPosition = Vector3.zero;
	}

	public void ShowInvenBG()
	{
		if (InvenBG != null)
			InvenBG.SetActive(true);
	}

	void Start()
	{
		csSceneMgr.instance.SetSceneType(GAME_SCENE_TYPE.LOBBY);
	}
}
