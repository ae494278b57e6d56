/// <summary>
/// The AI has its unit carry out an action (its first parameter tells whether it runs); when the
/// action is over it is ready again.
/// </summary>
public class CharAIState_Action : CharAIState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!(Owner.GetCurrentCtrlState() is CharCtrlState_Action))
			SetNextState(typeof(CharAIState_Ready));
	}
}
