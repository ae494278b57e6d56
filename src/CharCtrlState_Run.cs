using UnityEngine;

/// <summary>
/// A character runs the way its input says, at its walk speed, until the input stops.
/// </summary>
public class CharCtrlState_Run : CharCtrlState
{
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand("GO (1)", true);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!IsMove())
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}
		Vector3 dir = GetMoveDir();
		Owner.SetPosition(Owner.GetPosition() + dir * Owner.GetWalkSpeed() * Time.deltaTime);
		if (dir.x != 0f)
			Owner.SetDir(dir.x < 0f ? MOVE_TYPE.LEFT : MOVE_TYPE.RIGHT);
	}

	public virtual bool IsMove()
	{
		return Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid() && MonoSingletonWithCreate<InputManager>.Instance.IsMove;
	}

	protected virtual Vector3 GetMoveDir()
	{
		return Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid() ? MonoSingletonWithCreate<InputManager>.Instance.MoveDirection : Vector3.zero;
	}
}
