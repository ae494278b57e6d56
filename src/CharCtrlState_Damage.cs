/// <summary>
/// A character is hit; when the hit animation ends it is ready again.
/// </summary>
public class CharCtrlState_Damage : CharCtrlState
{
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand("Damage", false);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsCompletedAnim(false))
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
