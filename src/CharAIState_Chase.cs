using UnityEngine;

/// <summary>
/// The AI runs at its target until it is within the range (the first parameter), then chooses
/// what to do. A unit still coming in (spawning) is in once it chases: it is ready, and plays by
/// itself.
/// </summary>
public class CharAIState_Chase : CharAIState
{
	private float m_fRange;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		m_fRange = GetParam<float>(0);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		if (Owner.IsCurrentCtrlState(typeof(CharCtrlState_Spawn)))
			Owner.SetCtrlState(typeof(CharCtrlState_Ready));
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.Target == null || Owner.Target.IsDied() || Vector3.Distance(Owner.Target.GetPosition(), Owner.GetPosition()) <= m_fRange)
		{
			SetNextState(typeof(CharAIState_SelectBehavior));
			return;
		}
		CheckStay();
		if (Owner.AIFSM.IsNextState(typeof(CharAIState_WaitTime)))
			return;
		Vector3 dir = Owner.Target.GetPosition() - Owner.GetPosition();
		dir.y = 0f;
		Owner.SetPosition(Owner.GetPosition() + dir.normalized * Owner.GetDashSpeed() * Time.deltaTime);
	}

	/// <summary>A target outside the map's bounds is not chased: the AI waits a moment instead.</summary>
	protected virtual void CheckStay()
	{
		if (csTriggerMgr.instance == null)
			return;
		Bounds rect = csTriggerMgr.instance.MapRect;
		float x = Owner.Target.GetPosition().x;
		if (rect.size.x > 0f && (x < rect.min.x || x > rect.max.x))
			SetNextState(typeof(CharAIState_WaitTime), 1f);
	}
}
