/*
 * Command state for monsters. It keeps the owner's status as a MonsterStatus and reports its name
 * from the StateName field.
 */
using UnityEngine;

public class MonsterUnitState_Command : CharUnitState_Command
{
    protected MonsterStatus MobStatus;

    public MonsterUnitState_Command()
        : base()
    {
    }

    public override void Init(FiniteStateMachine<GameUnit> machine)
    {
        base.Init(machine);
        // This is null when the owner's status is not a MonsterStatus.
        MobStatus = Owner.Status as MonsterStatus;
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // InitState runs after the base parameters are applied, on every SetParams call.
        InitState();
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

    public override estateCode GetStateName()
    {
        return this.StateName;
    }

    public override bool IsStateName(estateCode name)
    {
        // The match is true only when the name equals StateName.
        return this.StateName == name;
    }
}
