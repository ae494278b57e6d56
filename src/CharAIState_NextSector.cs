using UnityEngine;

/// <summary>
/// With no one left to fight, the AI walks on to the next sector of the map (the next move point
/// of its navigation); there it chooses again.
/// </summary>
public class CharAIState_NextSector : CharAIState
{
	private NAVI_DATA m_Sector;

	public override void OnEnter()
	{
		base.OnEnter();
		m_Sector = FindNextSector();
		if (m_Sector == null)
			SetNextState(typeof(CharAIState_WaitTime), 1f);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (m_Sector == null)
			return;
		if (Owner.GetAggler() != null)
		{
			SetNextState(typeof(CharAIState_SelectBehavior));
			return;
		}
		Vector3 pos = Owner.GetPosition();
		float dx = m_Sector.transform.position.x - pos.x;
		float step = Owner.GetWalkSpeed() * Time.deltaTime;
		if (Mathf.Abs(dx) <= step)
		{
			pos.x = m_Sector.transform.position.x;
			Owner.SetPosition(pos);
			SetNextState(typeof(CharAIState_SelectBehavior));
			return;
		}
		Owner.SetDir(dx < 0f ? MOVE_TYPE.LEFT : MOVE_TYPE.RIGHT);
		pos.x += Mathf.Sign(dx) * step;
		Owner.SetPosition(pos);
	}

	/// <summary>The nearest move point ahead of the unit (further along x).</summary>
	NAVI_DATA FindNextSector()
	{
		if (csTriggerMgr.instance == null || csTriggerMgr.instance.m_Navigation == null)
			return null;
		NAVI_DATA next = null;
		float x = Owner.GetPosition().x;
		foreach (NAVI_DATA data in csTriggerMgr.instance.m_Navigation.GetComponentsInChildren<NAVI_DATA>())
		{
			if (data.eType != NAVI_SRC_TYPE.MOVE_POINT || data.transform.position.x <= x + 0.01f)
				continue;
			if (next == null || data.transform.position.x < next.transform.position.x)
				next = data;
		}
		return next;
	}
}
