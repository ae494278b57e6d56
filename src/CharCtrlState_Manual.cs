/// <summary>
/// A character under the player's control, standing until it may move.
/// </summary>
public class CharCtrlState_Manual : CharCtrlState
{
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsDied())
			SetNextState(typeof(CharCtrlState_Death));
		else if (IsMovable())
			SetNextState(typeof(CharCtrlState_Run));
	}

	public virtual bool IsMovable()
	{
		return false;
	}
}
