/// <summary>
/// The AI is ready: it chooses what to do next.
/// </summary>
public class CharAIState_Ready : CharAIState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		SetNextState(typeof(CharAIState_SelectBehavior));
	}
}
