using UnityEngine;

/// <summary>
/// A map's navigation: the points under it.
/// </summary>
public class Navigation : MonoBehaviour
{
	public NAVI_DATA GetNaviDataByTypeID(NAVI_SRC_TYPE p_type, int p_id)
	{
		foreach (NAVI_DATA data in GetComponentsInChildren<NAVI_DATA>(true))
			if (data.eType == p_type && data.nID == p_id)
				return data;
		return null;
	}
}
