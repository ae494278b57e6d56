/*
 * Wraps one map resource record and the background object instantiated from it. Load instantiates
 * the prefab found from the record's Path and Name plus ".prefab" and stores it, hidden, in
 * m_BgInfo. ActiveMapInfo then shows it and pushes its navigation, bounds and side walls into the
 * trigger manager and main camera, while DeacitveMapInfo hides it and clears the navigation. Map
 * is a plain class, so Unity never calls its Start or Update on its own.
 */
using UnityEngine; 

public class Map
{
	public ResMap m_ownMapData = null;
	public BackgroundInfo m_BgInfo = new BackgroundInfo();

	public Map(ResMap mapData)
	{
		m_ownMapData = mapData;
	}
	
	void StartDef()
	{
		
	}
	
	void UpdateDef()
	{
		
	}
	
	void InitRes()
	{   
		GameObject oObject = GameObject.Instantiate( ResManager.Load( m_ownMapData.Path , m_ownMapData.Name + ".prefab", 
		                                                             new UnityEngine.Vector3(0,0,0), UnityEngine.Quaternion.identity, true ) ) as GameObject;
		
		// When the load fails, the error names the path and BG stays unset.
		if( oObject == null )
		{
			global::Debug.LogError(m_ownMapData.Path + "/" + m_ownMapData.Name);
			return;
		}
		m_BgInfo.BG = oObject ;
		m_BgInfo.HellBG = m_ownMapData.HellBG;
		
		// Starts hidden; only ActiveMapInfo shows it.
		oObject.SetActive(false);
	}

	public void DeacitveMapInfo()
	{
		m_BgInfo.BG.SetActive(false);
		csTriggerMgr.instance.m_Navigation = null;
	}

	public void ActiveMapInfo()
	{
		m_BgInfo.BG.SetActive(true);
		WorldUtil bg = m_BgInfo.BG.GetComponent<WorldUtil>();
		CustomCamera t = Camera.main.GetComponent<CustomCamera>();

		// Needs a WorldUtil on the background and a CustomCamera on the main camera.
		csTriggerMgr.instance.m_Navigation = bg.m_ownNavigation;
		csTriggerMgr.instance.MapRect = bg.WallRect;
		t.ColliderWalls[0] = bg.Walls[0];
		t.ColliderWalls[1] = bg.Walls[1];

		// Child particle systems are switched off every time the map is activated.
		ParticleSystem[] prt = m_BgInfo.BG.transform.GetComponentsInChildren<ParticleSystem>();
		foreach( var p in prt )
		{
			p.gameObject.SetActive(false);
		}
	}
	
	void Start()
	{
	}

	public void Load() {
		InitRes ();
	}

	void ApplyRenderSetting(float fDelta)
	{
	}
	
	void UpdateRenderSetting(float fDelta)
	{
	}
	
	
	void Update()
	{
		float fDelta = Time.deltaTime;
		
		UpdateRenderSetting(fDelta);
	}
	
}
