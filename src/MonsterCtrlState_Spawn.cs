/*
 * Spawn state that shows the monster with its spawn effect, then leaves once the animation ends or
 * a 0.25 cooldown runs out.
 */
using UnityEngine;

public class MonsterCtrlState_Spawn : CharCtrlState_Spawn
{
    private CoolTime SpawnCool;

    public MonsterCtrlState_Spawn()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // The cooldown is allocated once. Later spawns call Heat on the existing instance instead.
        if (SpawnCool == null)
            SpawnCool = new CoolTime(0.25f, false);
        else
            SpawnCool.Heat();

        Owner.AddAIStateImmediately(typeof(CharAIState_WaitTime), new object[] { 100000000000f, true });
    }

    public override void OnEnter()
    {
        base.OnEnter();
        RunStateCommand("Stand", true, 0.0f);
        Owner.SetVisible(true);
        Owner.AddParticle(Owner.Species.SpawnEffID, BONE_TYPE.ROOT, true, true);
        IronUI.IronInGameMessage.AppearanceMonster(this.Owner.gameObject, 0.0f);
        SetTargetDir();
    }

    /// <summary>
    /// The empty override stops the base transition, leaving OnUpdate to decide when to leave.
    /// </summary>
    protected override void SetNextState()
    {
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        if (null != SpawnCool)
            SpawnCool.TimeUpdate();

        // Either a finished animation or the expired cooldown ends the spawn.
        if (Owner.IsCompletedAnim(true) || SpawnCool.IsCool)
        {
            if (Owner.IsAuto && Owner.CurAnimator != null)
            {
                Owner.SetTarget(Owner.GetAggler());
                // The chase range is 85% of the skill range, so a TargetRange of 10 gives 8.5.
                Owner.AddAIState(typeof(CharAIState_Chase), new object[] { Owner.SkillMng.TargetRange * 0.85F });
            }
            else
            {
                SetNextState(typeof(CharCtrlState_Ready), new object[0]);
            }
        }
    }
}
