using UnityEngine;

/// <summary>
/// A character is pushed by a hit (the distance and time it is given): it slides that way, and
/// is ready again when the push is over. While pushed it cannot be moved.
/// </summary>
public class CharCtrlState_ReactionMove : CharCtrlState
{
	private float m_fTime;

	public override void OnEnter()
	{
		base.OnEnter();
		Vector3 push = Vector3.zero;
		float time = 0.2f;
		GetParam(0, ref push);
		GetParam(1, ref time);
		m_fTime = time;
		Owner.SetInterpolation(Owner.GetPosition() + push, time);
		RunStateCommand("Damage", false);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		m_fTime -= Time.deltaTime;
		if (m_fTime <= 0f)
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
