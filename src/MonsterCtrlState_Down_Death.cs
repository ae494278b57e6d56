/*
 * Enters a monster's downed death: it lifts the unit above the ground, notifies the game manager
 * when a boss dies, and then either switches to the table's death skill or schedules a DeathTimer
 * event.
 */
using UnityEngine;

public class MonsterCtrlState_Down_Death : CharCtrlState_Down_Death
{
    private MonsterUnit OwnerUnit;

    public MonsterCtrlState_Down_Death()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        this.OwnerUnit = this.Owner as MonsterUnit;

        // The order is fixed: reposition, then boss notice, then the base message.
        SetFloating();
        SetBossDeath();
        SendMessage();
    }

    void SetBossDeath()
    {
        if (this.OwnerUnit.MobStatus.IsBoss)
        {
            csSceneMgr.instance.GetGameManager().AllDeathMonster();
        }
    }

    protected override void SetDeathTimer()
    {
        MonsterStatus mobStatus = this.OwnerStatus as MonsterStatus;

        if (mobStatus != null)
        {
            int EffectCode = mobStatus.TableInfo.DeathEffect;
            SkillInfo DeathSkill = this.Owner.SkillMng.GetSkill(mobStatus.TableInfo.DeathSkill);

            // A death skill takes precedence over the timer. If the status is not a MonsterStatus,
            // neither one is set.
            if (DeathSkill != null)
            {
                SetNextState(typeof(CharCtrlState_DeathSkill), new object[] { DeathSkill });
            }
            else
            {
                Owner.AddEvent(typeof(DeathTimer), new object[] { Owner.Species.DeathTimer, EffectCode });
            }
        }
    }

    protected void SetFloating()
    {
        Vector3 v = this.Owner.GetPosition();
        // The height is clamped to at least 0.1, so y -0.3 becomes 0.1 and y 2 stays 2.
        v.y = Mathf.Max(v.y, 0.1F);
        this.Owner.SetPosition(v);
    }

    /// <summary>
    /// The empty override stops the base reaction to the animation finishing.
    /// </summary>
    protected override void OnCompletedAnim()
    { }
}
