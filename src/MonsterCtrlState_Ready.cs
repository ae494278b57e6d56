/*
 * Ready state that chooses a monster's next control state from its death and auto flags.
 */
using UnityEngine;

public class MonsterCtrlState_Ready : CharCtrlState_Ready
{
    public MonsterCtrlState_Ready()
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

    protected override void RunMode()
    {
        // Death is checked first, so a dead auto unit goes to Death rather than Auto. Since
        // IsNotAutoDiedType returns false, any dead owner takes this branch.
        if (this.Owner.IsDied() && !this.IsNotAutoDiedType())
        {
            SetNextState(typeof(CharCtrlState_Death), new object[0]);
        }
        else if (Owner.IsAuto)
        {
            // Living units go to Auto when IsAuto is set and to Manual otherwise.
            SetNextState(typeof(CharCtrlState_Auto), new object[0]);
        }
        else
        {
            SetNextState(typeof(CharCtrlState_Manual), new object[0]);
        }
    }

    protected bool IsNotAutoDiedType()
    {
        return false;
    }
}
