using System.Linq;
using UnityEngine;

/// <summary>
/// The AI chooses what to do: wait when there is no one to fight, attack a target within its
/// range with one of its combos, or chase it.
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

	/// <summary>One of the unit's combos, at random, and then the attack.</summary>
	protected virtual void SetCombo()
	{
		int count = Owner.SkillMng.ComboList.Count;
		if (count == 0)
		{
			SetNextState(typeof(CharAIState_WaitTime), 1f);
			return;
		}
		Owner.SkillMng.SetCombo(Owner.SkillMng.ComboList.ElementAt(RandomGenerator.GetRandomNumber(0, count - 1)).Value);
		SetNextState(typeof(CharAIState_CombatReady));
	}
}
