/// <summary>
/// A character dies: it falls down.
/// </summary>
public class CharCtrlState_Death : GameUnitCtrlState_Death
{
	public override void OnEnter()
	{
		base.OnEnter();
		SetNextState(typeof(CharCtrlState_Down_Death));
	}
}
