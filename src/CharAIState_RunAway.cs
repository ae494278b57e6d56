using Classification;
using UnityEngine;

/// <summary>
/// The AI runs away from its target for a time (the first parameter), walking or rushing (the
/// second) and, when told (the third), backing off while it faces the target; then it chooses
/// again.
/// </summary>
public class CharAIState_RunAway : CharAIState
{
	private float m_fRemain;
	private AI_MOVE_TYPE m_eMoveType;
	private bool m_bBack;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		m_fRemain = GetParam<float>(0);
		m_eMoveType = GetParam<AI_MOVE_TYPE>(1);
		m_bBack = GetParam<bool>(2);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		m_fRemain -= Time.deltaTime;
		if (m_fRemain <= 0f)
		{
			SetNextState(typeof(CharAIState_SelectBehavior));
			return;
		}
		float away = Owner.Target == null || Owner.Target.GetPosition().x <= Owner.GetPosition().x ? 1f : -1f;
		Move(Owner, away, m_eMoveType, GetMovingDir(m_eMoveType, m_bBack));
	}

	/// <summary>
	/// Which way the unit faces against the way it moves: 1 the same way, -1 backwards.
	/// </summary>
	protected virtual float GetMovingDir(AI_MOVE_TYPE type, bool back = false)
	{
		return back ? -1f : 1f;
	}

	/// <summary>A step along x the way given (1 or -1), at the speed of the move type.</summary>
	public static void Move(CharUnit p_unit, float p_way, AI_MOVE_TYPE p_type, float p_facing)
	{
		float speed = p_type == AI_MOVE_TYPE.RUSH ? p_unit.GetDashSpeed() : p_unit.GetWalkSpeed();
		p_unit.SetDir(p_way * p_facing < 0f ? MOVE_TYPE.LEFT : MOVE_TYPE.RIGHT);
		p_unit.SetPosition(p_unit.GetPosition() + new Vector3(p_way * speed * Time.deltaTime, 0f, 0f));
	}
}
