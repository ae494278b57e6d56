/// <summary>
/// The AI has its unit carry out an action (its first parameter tells whether it runs); when the
/// action (of any kind) is over it is ready again.
/// </summary>
public class CharAIState_Action : CharAIState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!Owner.IsCurrentCtrlState(typeof(CharCtrlState_Action)))
			SetNextState(typeof(CharAIState_Ready));
	}
}
