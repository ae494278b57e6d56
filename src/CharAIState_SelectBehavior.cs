using UnityEngine;

/// <summary>
/// The AI chooses what to do: wait when there is no one to fight, attack a target within its
/// range, or chase it.
/// </summary>
public class CharAIState_SelectBehavior : CharAIState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		UpdateBehavior();
	}

	protected virtual void UpdateBehavior()
	{
		if (Owner.Target == null || Owner.Target.IsDied())
			Owner.SetTarget(Owner.GetAggler());
		if (Owner.Target == null)
			SetNextState(typeof(CharAIState_WaitTime), 1f);
		else if (Vector3.Distance(Owner.Target.GetPosition(), Owner.GetPosition()) <= Owner.SkillMng.TargetRange)
			SetCombo();
		else
			SetNextState(typeof(CharAIState_Chase), Owner.SkillMng.TargetRange);
	}

	protected virtual void SetCombo()
	{
		Owner.SetCtrlState(typeof(CharCtrlState_Combo));
		SetNextState(typeof(CharAIState_WaitTime), 1f);
	}
}
