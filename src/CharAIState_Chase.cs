using UnityEngine;

/// <summary>
/// The AI runs at its target until it is within the range (the first parameter), then chooses
/// what to do.
/// </summary>
public class CharAIState_Chase : CharAIState
{
	private float m_fRange;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		m_fRange = GetParam<float>(0);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.Target == null || Owner.Target.IsDied() || Vector3.Distance(Owner.Target.GetPosition(), Owner.GetPosition()) <= m_fRange || !CheckStay())
		{
			SetNextState(typeof(CharAIState_SelectBehavior));
			return;
		}
		Vector3 dir = Owner.Target.GetPosition() - Owner.GetPosition();
		dir.y = 0f;
		Owner.SetPosition(Owner.GetPosition() + dir.normalized * Owner.GetDashSpeed() * Time.deltaTime);
	}

	/// <summary>Whether it goes on chasing.</summary>
	protected virtual bool CheckStay()
	{
		return true;
	}
}
