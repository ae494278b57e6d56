/*
 * Manual-control state for a monster, which allows movement only from live player input.
 */
using UnityEngine;

public class MonsterCtrlState_Manual : CharCtrlState_Manual
{
    public MonsterCtrlState_Manual()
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

    public override bool IsMovable()
    {
        // The && stops at IsValid, so Instance is read only after the manager has passed that
        // check.
        return Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid() && MonoSingletonWithCreate<InputManager>.Instance.IsMove;
    }
}
