using UnityEngine;

/// <summary>
/// A background object that breaks after enough hits. A check answers 0 for no hit, 1 for a hit
/// and 2 for the hit that breaks it.
/// </summary>
public class csBgObject : MonoBehaviour
{
	public int m_nHitCount = 1;

	public int CheckDamage()
	{
		if (m_nHitCount <= 0)
			return 0;
		m_nHitCount--;
		return m_nHitCount <= 0 ? 2 : 1;
	}

	/// <summary>An arrow hits when it is within the distances of this object on x and z.</summary>
	public bool CheckArrowColl(bool p_isPC, GameObject p_arrow, float p_distX, float p_distZ)
	{
		Vector3 d = p_arrow.transform.position - transform.position;
		return m_nHitCount > 0 && Mathf.Abs(d.x) <= p_distX && Mathf.Abs(d.z) <= p_distZ;
	}

	public int CheckArrowDamage(bool p_isPC, GameObject p_arrow, float p_distX, float p_distZ)
	{
		return CheckArrowColl(p_isPC, p_arrow, p_distX, p_distZ) ? CheckDamage() : 0;
	}
}
