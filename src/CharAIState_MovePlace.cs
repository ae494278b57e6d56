using Classification;
using UnityEngine;

/// <summary>
/// The AI moves its unit to a place (the first parameter), walking or rushing (the second) and,
/// when told (the third), backing there while it faces the other way; there it chooses again.
/// </summary>
public class CharAIState_MovePlace : CharAIState
{
	private Vector3 m_Place;
	private AI_MOVE_TYPE m_eMoveType;
	private bool m_bBack;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		m_Place = GetParam<Vector3>(0);
		m_eMoveType = GetParam<AI_MOVE_TYPE>(1);
		m_bBack = GetParam<bool>(2);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		float dx = m_Place.x - Owner.GetPosition().x;
		float speed = m_eMoveType == AI_MOVE_TYPE.RUSH ? Owner.GetDashSpeed() : Owner.GetWalkSpeed();
		if (Mathf.Abs(dx) <= speed * Time.deltaTime)
		{
			Vector3 pos = Owner.GetPosition();
			pos.x = m_Place.x;
			Owner.SetPosition(pos);
			SetNextState(typeof(CharAIState_SelectBehavior));
			return;
		}
		CharAIState_RunAway.Move(Owner, Mathf.Sign(dx), m_eMoveType, GetMovingDir(m_eMoveType, m_bBack));
	}

	/// <summary>
	/// Which way the unit faces against the way it moves: 1 the same way, -1 backwards.
	/// </summary>
	protected virtual float GetMovingDir(AI_MOVE_TYPE type, bool back = false)
	{
		return back ? -1f : 1f;
	}
}
