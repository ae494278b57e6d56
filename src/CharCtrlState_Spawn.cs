/// <summary>
/// A character comes into the battle, then is ready.
/// </summary>
public class CharCtrlState_Spawn : CharCtrlState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsCompletedAnim(false))
			SetNextState();
	}

	protected virtual void SetNextState()
	{
		SetNextState(typeof(CharCtrlState_Ready));
	}
}
