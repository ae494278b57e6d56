/*
 * Skill state whose pre-input window and movement both depend on flags of the owner's current
 * state.
 */
using UnityEngine;

public class MonsterCtrlState_Skill : CharCtrlState_Skill
{
    public MonsterCtrlState_Skill()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override bool IsPreInputTime()
    {
        if (!Owner.GetCurrentState().IsPreInput)
            return false;
        return true;
    }

    public override bool IsMovable()
    {
        // Movement during a skill needs the current state to allow animation skipping and the
        // player to be pushing move input.
        if (!Owner.GetCurrentState().IsSkipAnimation)
            return false;

        return Owner.IsInput && MonoSingletonWithCreate<InputManager>.IsValid() && MonoSingletonWithCreate<InputManager>.Instance.IsMove;
    }
}
