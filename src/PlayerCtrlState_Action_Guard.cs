/// <summary>
/// A hero guards: it holds its guard (the first command's effect and start sound) until the AI
/// or the player moves it on.
/// </summary>
public class PlayerCtrlState_Action_Guard : PlayerCtrlState_Action
{
	protected override void RunAction()
	{
		RunStateCommand("Guard", true);
		SetEffect(CurStep);
		SetSound(CurStep, 0);
	}

	public override void OnUpdate()
	{
	}

	public override void OnExit()
	{
		SetSound(CurStep, 1);
		base.OnExit();
	}
}
