/// <summary>
/// A character uses a skill; when its animation ends it is ready again.
/// </summary>
public class CharCtrlState_Skill : CharCtrlState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsCompletedAnim(false))
			SetNextState(typeof(CharCtrlState_Ready));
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
