/*
 * Keeps the list of loaded maps and tracks which one is current. Load creates MapRoot when needed,
 * builds and loads a Map, parents its background under the root and appends it. InitMapInfo
 * switches the current map by list index, deactivating the old one before activating the new one.
 * Clear forgets the maps but does not destroy their objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MapManager
{	

	public Map m_CurrentMap = null;
	public GameObject m_MapRoot = null;
	public IList<Map> m_listMap = new List<Map>();

	void StartLoader()
	{
	}
	
	public void LoadWorld( ResMap mapData )
	{			
	}

	public void LoadRenderSetting()
	{
	}
	
	
	public Map Load(ResMap mapData)
	{		
		if( m_MapRoot == null ) {
			m_MapRoot = new GameObject("MapRoot");
		}
		m_CurrentMap = new Map( mapData );
		m_CurrentMap.Load();
		// Needs Load to have produced a background; otherwise BG is null here.
		m_CurrentMap.m_BgInfo.BG.transform.SetParent(m_MapRoot.transform);
		if( !m_listMap.Contains( m_CurrentMap ) )
		{
			m_listMap.Add( m_CurrentMap );
		}
		return m_CurrentMap;
	}
	
	
	void UpdateLoader()
	{
	}

	void Awake()
	{
		m_MapRoot = new GameObject ("MapRoot");
	}
	
	public void Clear()
	{
		m_CurrentMap = null;
		if( m_listMap.Count > 0 )
			m_listMap.Clear ();
	}

	public Map GetMapByIdx(int nIdx)
	{
		if( nIdx < m_listMap.Count )
			return m_listMap[nIdx];
		return null;
	}

	public void InitMapInfo(int nIdx)
	{
		if (m_CurrentMap != null) {
			m_CurrentMap.DeacitveMapInfo();
		}

		// With an out-of-range index the old map stays current but has already been deactivated.
		if( GetMapByIdx(nIdx) != null )
		{
			m_CurrentMap = GetMapByIdx(nIdx);
			GetMapByIdx(nIdx).ActiveMapInfo();
		}   
	}
}
