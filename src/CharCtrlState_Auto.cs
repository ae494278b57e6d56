/// <summary>
/// A character that plays by itself: its AI states decide; it is ready again when it dies or
/// stops playing by itself.
/// </summary>
public class CharCtrlState_Auto : CharCtrlState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsDied() || !Owner.IsAuto)
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
