/*
 * Run state that adds input-driven movement to the base run logic.
 */
using UnityEngine;

public class MonsterCtrlState_Run : CharCtrlState_Run
{
    public MonsterCtrlState_Run()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override bool IsMove()
    {
        // Base movement wins, and input is only consulted when the base reports no movement.
        if (base.IsMove())
        {
            return true;
        }

        return Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid() && MonoSingletonWithCreate<InputManager>.Instance.IsMove;
    }

    protected override Vector3 GetMoveDir()
    {
        if (Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid())
        {
            // Input direction is used only for input-driven owners with a valid InputManager.
            // Otherwise the direction is zero.
            return MonoSingletonWithCreate<InputManager>.Instance.MoveDirection;
        }

        return Vector3.zero;
    }
}
