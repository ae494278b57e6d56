/*
 * Keeps option attribute storage for two teams, indexes 0 and 1: totem, team and set lists plus a
 * per-position map of item and champion attributes. Awake allocates every slot, so ClearAllOption
 * only works after Awake has run, and the component survives scene loads.
 */
using UnityEngine;
using System.Collections;			// List
using System.Collections.Generic;	// Dictionary

public class csOptionMgr : MonoBehaviour
{
	private class ChampionMap
	{
		public Dictionary<int /*pos*/, ChampionOption> List = new Dictionary<int, ChampionOption>();
	}

	private class ChampionOption
	{
		public ArrayList ItemAtt = new ArrayList();
		public ArrayList ChampionAtt = new ArrayList();
	}

	static csOptionMgr _instance;
	public static csOptionMgr instance
	{
		get
		{
			if (null == _instance)
			{
				_instance = FindObjectOfType(typeof(csOptionMgr)) as csOptionMgr;
			}

			return _instance;
		}
	}

	ArrayList[] TotemAtt = new ArrayList[2];
	ArrayList[] TeamAtt = new ArrayList[2];
	ArrayList[] SetAtt = new ArrayList[2];
	ChampionMap[] ChampionList = new ChampionMap[2];
    ArrayList aItemReinforceVal = new ArrayList();
	
	csCharInfo m_csCharInfo;

	//////////////////////////////////////////////////////////////////////////
	// 메시지 펌프
	//////////////////////////////////////////////////////////////////////////

	void OnApplicationQuit()
	{
		_instance = null;
	}
	void Awake()
	{
		DontDestroyOnLoad(this);

        int i;

        for (i = 0; i < 2; i++)
		{
			TotemAtt[i] = new ArrayList();
			TeamAtt[i] = new ArrayList();
			SetAtt[i] = new ArrayList();
			ChampionList[i] = new ChampionMap();
		}

		// 강화레벨 추가
        aItemReinforceVal.Add((float)1);
	}

	public void ClearAllOption()
	{
		for (int i = 0; i < 2; i++)
		{
			TotemAtt[i].Clear();
			TeamAtt[i].Clear();
			SetAtt[i].Clear();
			ChampionList[i].List.Clear();
		}
	}
	/// <summary>
	/// Only logs the team ID when scene logging is on; no list is touched.
	/// </summary>
	public void ClearOption(int teamID)
	{
		if (csSceneMgr.instance.isShowLog())
			Debug.Log("Clear Option : " + teamID);
	}
	void Update()
	{
	}
}
