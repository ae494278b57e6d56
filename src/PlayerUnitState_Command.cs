/*
 * Command state for player units: it reuses the shared character command state, keeps the owner's
 * status as a PlayerStatus and reruns its state setup each time new parameters arrive.
 */
using UnityEngine;
using QuaroRo;

public class PlayerUnitState_Command : CharUnitState_Command
{
    protected PlayerStatus PcStatus;
    protected string StateNameEx = string.Empty;

    //=========================================================
    public override void Init(FiniteStateMachine<GameUnit> machine)
    {
        base.Init(machine);
        // Null when the owner's status is not a PlayerStatus.
        PcStatus = Owner.Status as PlayerStatus;
    }

    //=========================================================
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // InitState runs after the base has taken the new parameters, on every call.
        InitState();
    }

    //=========================================================
    public override void OnEnter()
    {
        base.OnEnter();
    }

    //=========================================================
    public override void OnExit()
    {
        base.OnExit();
    }

    //=========================================================
    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override estateCode GetStateName()
    {
        return StateName;
    }

    public override bool IsStateName(estateCode name)
    {
        // Plain equality with the stored StateName.
        return (StateName == name);
    }
}
