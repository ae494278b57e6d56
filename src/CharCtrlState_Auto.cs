/// <summary>
/// A character that plays by itself: its AI states decide; it is ready again when it dies or
/// stops playing by itself.
/// </summary>
public class CharCtrlState_Auto : CharCtrlState
{
	/// <summary>An AI that has nothing to do yet starts by choosing.</summary>
	public override void OnEnter()
	{
		base.OnEnter();
		if (Owner.AIFSM.CurrentStates.Count == 0 && Owner.AIFSM.NextStates.Count == 0)
			Owner.AddAIState(typeof(CharAIState_SelectBehavior), new object[0]);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsDied() || !Owner.IsAuto)
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
