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

	/// <summary>Whether the unit takes the player's input and the stick is held.</summary>
	public virtual bool IsMovable()
	{
		return Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid() && MonoSingletonWithCreate<InputManager>.Instance.IsMove;
	}
}
