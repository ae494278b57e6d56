using UnityEngine;

/// <summary>
/// A character uses a skill (its first parameter); when its animation ends the skill hits the
/// target, if it is within the skill's range, and the character is ready again.
/// </summary>
public class CharCtrlState_Skill : CharCtrlState
{
	protected SkillInfo Skill { get; private set; }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Skill = GetParam<SkillInfo>(0);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		if (Skill != null)
			Owner.AddSound(Skill.Skill.SndID);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!Owner.IsCompletedAnim(false))
			return;
		Hit();
		SetNextState(typeof(CharCtrlState_Ready));
	}

	/// <summary>
	/// The hit takes the character's physical attack less the target's physical defence (at least
	/// 1), and the skill's effect goes to the target.
	/// </summary>
	protected void Hit()
	{
		CharUnit target = Owner.Target;
		if (Skill == null || target == null || target.IsDied())
			return;
		if (Vector3.Distance(target.GetPosition(), Owner.GetPosition()) > Skill.Skill.SkillRange.x + target.GetRadius())
			return;
		float damage = Mathf.Max(1f, Owner.Status.Stats.AttackStats.P_Atk.Value - target.Status.Stats.DefenseStats.P_Def.Value);
		target.ReactionMng.OnDamage(damage, Owner);
		target.AddEvent(typeof(SkillAffect), new object[] { Skill, Owner });
	}

	public virtual bool IsPreInputTime()
	{
		return IsPreInput;
	}

	public virtual bool IsMovable()
	{
		return IsSkipAnimation;
	}
}
