/// <summary>
/// A character carries out an action command (a guard, a charge, a move, an evade); when its
/// animation ends it is ready again. Each kind of action says what may cut in.
/// </summary>
public class CharCtrlState_Action : CharCtrlState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsCompletedAnim(false))
			SetNextState(typeof(CharCtrlState_Ready));
	}

	public virtual bool IsComboable() { return false; }
	public virtual bool IsSkillable() { return false; }
	public virtual bool IsTagable() { return false; }
	public virtual bool IsBerserkable() { return false; }
}
