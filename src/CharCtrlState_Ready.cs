/// <summary>
/// A character waits for what to do: it dies, plays by itself or waits for input.
/// </summary>
public class CharCtrlState_Ready : CharCtrlState
{
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand("Stand", true);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		RunMode();
	}

	protected virtual void RunMode()
	{
		if (Owner.IsDied())
			SetNextState(typeof(CharCtrlState_Death));
		else if (Owner.IsAuto)
			SetNextState(typeof(CharCtrlState_Auto));
		else
			SetNextState(typeof(CharCtrlState_Manual));
	}
}
