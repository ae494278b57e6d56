/// <summary>
/// A unit dies: its AI stops.
/// </summary>
public class GameUnitCtrlState_Death : CharCtrlState
{
	public override void OnEnter()
	{
		base.OnEnter();
		Owner.AIFSM.Clear();
	}
}
