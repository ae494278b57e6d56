/*
 * Turns one skill-affect request into concrete effects on a unit, and provides two short-lived
 * character events: a stiffness freeze and a timed super armor. SkillAffect does all its work when
 * its parameters are set. It reads the skill, the attacker and an icon flag, rolls the skill's
 * trigger rate, then branches on the skill's active type and option to add, replace or remove
 * typed events on its owner, rolling immunity first for damage-over-time and crowd-control
 * effects. Its OnEnter removes it straight away. StiffBuff holds its owner's time scale at zero
 * while its remaining time is positive. SuperArmorEvent turns super armor on when entered, counts
 * a cooldown down on each update and turns the armor off on exit.
 */
using UnityEngine;
using System;

/// <summary>
/// 스킬 어펙트 이벤트
/// 거의 대부분의 스킬 어펙트는 이벤트 형태로 구현됨
/// </summary>
public class SkillAffect : CharEvent
{
    #region Property
    /// <summary>
    /// Skill whose type, option and level result pick the effect to apply. It is also the payload
    /// handed to every event added or replaced below. If it or its Skill is null, RunSkillAffect
    /// does nothing.
    /// </summary>
    SkillInfo NextSkill;
    /// <summary>
    /// Unit that caused the affect. Only the damage-over-time branch passes it on to the events it
    /// creates; every other branch ignores it.
    /// </summary>
    GameUnit Attacker;
    /// <summary>
    /// Flag forwarded unchanged to each added or replaced event. It stays true unless the caller
    /// supplies a third parameter.
    /// </summary>
    bool IsBuffIcon = true;
		#endregion



    /// <summary>
    ///     이벤트 시작전에 필요한 초기 데이터 설정
    /// </summary>
    /// <param name="stateParams"></param>
    public override void SetParams(params object[] stateParams)
    {
        // The base class stores the raw parameter array first, so the GetParam and HasParam calls
        // below can read from it.
        base.SetParams(stateParams);

        // Reset before reading, so that a call without a third parameter yields true rather than
        // the value left by an earlier SetParams call on this instance.
        IsBuffIcon = true;  // default
        // Parameter 0 is the skill and parameter 1 is the attacker. Both are read by position, so
        // callers must pass them in this order.
        GetParam<SkillInfo>(0, ref NextSkill);
        GetParam<GameUnit>(1, ref Attacker);
        // The icon flag is optional. It is read only when a third parameter is present, and
        // otherwise the default set just above stays.
        if (HasParam(2))
        {            
            GetParam<bool>(2, ref IsBuffIcon);
        }

        // The whole effect is applied here, during parameter setup, before the event is entered.
        // OnEnter only removes the event again, so anything that must happen must happen inside
        // this call.
        RunSkillAffect();
    }

    /// <summary>
    ///     스킬 어펙트 처리
    /// </summary>
    void RunSkillAffect()
    {
        // Owner is checked as well because every branch below acts on it. With any of these three
        // null, no sound, log or event is produced.
        if (NextSkill == null || NextSkill.Skill == null || Owner == null)
            return;

        // The level result supplies the trigger rate checked next. The stat value and duration in
        // it are only logged here; the added events receive the whole SkillInfo.
        SKILL_LEVELUP_RESULT result = NextSkill.SkillResult;
        // 스킬 Rate에 따른 스킬 발동 여부
        if (IsRunSkillAffect(result.fConditionRate) == false)
            return;

        // Written before the branch, so it also appears for types that end up doing nothing, such
        // as ATTACK or NONE.
        Debug.Log(string.Format("SkillAffect - ActiveC : {0}, SkillOption : {1}, StatValue : {2}, Duration : {3}", NextSkill.Skill.ActiveC, NextSkill.Skill.SkillOption, NextSkill.SkillResult.fStatValue, NextSkill.SkillResult.fDuration), GameLogType.Skill);
        // 스킬 이펙트 발동시 사운드 처리를 하나로..
        if (NextSkill.Skill != null)
            Owner.AddSound(NextSkill.Skill.SndID);

        // Dispatches on the active type, and in most branches then on the skill option. An option
        // a branch does not handle only logs an error and adds nothing, so adding a new option
        // means adding a case and its event type here.
        switch (NextSkill.Skill.ActiveC)
        {
            // 즉발은 패스
            case SKILL_ACTIVE_TYPE_C.ATTACK:
            // These two types are passed over: nothing is added to the owner for them here.
            case SKILL_ACTIVE_TYPE_C.ADD_DAMAGE:
                break;

            // 스탯 수치 up
            case SKILL_ACTIVE_TYPE_C.STAT_ADD_VAL:
                // Flat stat increases. Each supported option maps to exactly one UpValue event
                // type, added through AddEventImmediately.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ATTACK:
                        Owner.AddEventImmediately(typeof(UpValueAttackEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.DEF:
                        Owner.AddEventImmediately(typeof(UpValueDefEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP:
                        Owner.AddEventImmediately(typeof(UpValueHpEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP_RECOVERY:
                        Owner.AddEventImmediately(typeof(UpValueHpRecoveryEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HIDE:
                        Owner.AddEventImmediately(typeof(UpValueHideEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported up-value-stat type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // 스탯 비율 up
            case SKILL_ACTIVE_TYPE_C.STAT_ADD_RATE:
                // Percentage stat increases. This list covers more options than the flat increase
                // list, including attack speed, both crit kinds, cooldown, move speed and
                // status-error rate.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ATTACK:
                        Owner.AddEventImmediately(typeof(UpRateAttackEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.DEF:
                        Owner.AddEventImmediately(typeof(UpRateDefEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP:
                        Owner.AddEventImmediately(typeof(UpRateHpEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP_RECOVERY:
                        Owner.AddEventImmediately(typeof(UpRateHpRecoveryEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.ATTACK_SPEED:
                        Owner.AddEventImmediately(typeof(UpRateAttackSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.CRITICAL_RATE:
                        Owner.AddEventImmediately(typeof(UpRateAttackCriEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.CRITICAL_DAMAGE:
                        Owner.AddEventImmediately(typeof(UpRateAttackCriDmgEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SKILL_CLITICAL_RATE:
                        Owner.AddEventImmediately(typeof(UpRateMagicAttackCriEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SKILL_CRITICAL_DAMAGE:
                        Owner.AddEventImmediately(typeof(UpRateMagicAttackCriDmgEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.COOLTIME_RATE:
                        Owner.AddEventImmediately(typeof(UpRateMagicTimeSubEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.MOVE_SPEED_RATE:
                        Owner.AddEventImmediately(typeof(UpRateMoveSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.STATUS_ERROR_ADD_RATE:
                        Owner.AddEventImmediately(typeof(UpRateCCEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported up-rate-stat type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // 스탯 수치 down
            case SKILL_ACTIVE_TYPE_C.STAT_DOWN_VAL:
                // Flat stat decreases. DRAIN_HP and ARMOR_DESTROYED exist only in the decrease
                // lists.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ATTACK:
                        Owner.AddEventImmediately(typeof(DownValueAttackEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.DEF:
                        Owner.AddEventImmediately(typeof(DownValueDefEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP:
                        Owner.AddEventImmediately(typeof(DownValueHpEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.DRAIN_HP:
                        Owner.AddEventImmediately(typeof(DownValueDrainHpEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.ARMOR_DESTROYED:
                        Owner.AddEventImmediately(typeof(DownValueArmorDestroyedEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported down-value-stat type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // 스탯 비율 down
            case SKILL_ACTIVE_TYPE_C.STAT_DOWN_RATE:
                // Percentage stat decreases. These are also added on the owner, so the owner here
                // is the unit that receives the debuff.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ATTACK:
                        Owner.AddEventImmediately(typeof(DownRateAttackEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.DEF:
                        Owner.AddEventImmediately(typeof(DownRateDefEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP:
                        Owner.AddEventImmediately(typeof(DownRateHpEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.DRAIN_HP:
                        Owner.AddEventImmediately(typeof(DownRateDrainHpEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.ATTACK_SPEED:
                        Owner.AddEventImmediately(typeof(DownRateAttackSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.CRITICAL_RATE:
                        Owner.AddEventImmediately(typeof(DownRateAttackCriEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.COOLTIME_RATE:
                        Owner.AddEventImmediately(typeof(DownRateMagicTimeSubEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.MOVE_SPEED_RATE:
                        Owner.AddEventImmediately(typeof(DownRateMoveSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported down-rate-stat type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // dot 데미지
            case SKILL_ACTIVE_TYPE_C.DOT_DAMAGE:
                // InmmunUnit을 체크해야한다.
                bool immuneDot = false;
                // A single roll drives both the all-immunity check and the per-type check, so a
                // low roll counts against both thresholds at once rather than giving two separate
                // chances.
                int rollDot = RandomGenerator.GetRandomNumber(1, 1000);
                // valueDot is only used in the log line at the end of this branch. It starts as
                // the all-immunity value and is replaced by the per-type value when the switch
                // below runs.
                float valueDot = Owner.Status.Stats.ImmuneStats.ImmuneAll.GetRoulette();
                // If all-immunity succeeds, the per-type switch is skipped entirely and no
                // damage-over-time event is created.
                if (Owner.Status.Stats.ImmuneStats.ImmuneAll.IsRoulette(rollDot))
                {
                    immuneDot = true;
                }
                if (immuneDot == false)
                {
                    switch (NextSkill.Skill.SkillOption)
                    {
                        case SKILL_OPTION_TYPE.BLOOD:
                            // The per-type result overwrites immuneDot, so only the typed immunity
                            // decides whether the event is created. An option outside this switch
                            // leaves immuneDot false and adds nothing.
                            immuneDot = Owner.Status.Stats.ImmuneStats.ImmuneBlood.IsRoulette(rollDot);
                            valueDot = Owner.Status.Stats.ImmuneStats.ImmuneBlood.GetRoulette();
                            if (immuneDot == false)
                            {
                                // Damage-over-time events go through RemoveAddEventImmediately
                                // rather than AddEventImmediately, and they are the only events in
                                // this method that also receive the attacker.
                                Owner.RemoveAddEventImmediately(typeof(BloodDotEvent), NextSkill, IsBuffIcon, Attacker);
                            }
                            break;
                        case SKILL_OPTION_TYPE.FIRE:
                            immuneDot = Owner.Status.Stats.ImmuneStats.ImmuneFire.IsRoulette(rollDot);
                            valueDot = Owner.Status.Stats.ImmuneStats.ImmuneFire.GetRoulette();
                            if (immuneDot == false)
                            {
                                Owner.RemoveAddEventImmediately(typeof(FireDotEvent), NextSkill, IsBuffIcon, Attacker);
                            }
                            break;
                        case SKILL_OPTION_TYPE.ELECTRIC:
                            immuneDot = Owner.Status.Stats.ImmuneStats.ImmuneElectric.IsRoulette(rollDot);
                            valueDot = Owner.Status.Stats.ImmuneStats.ImmuneElectric.GetRoulette();
                            if (immuneDot == false)
                            {
                                Owner.RemoveAddEventImmediately(typeof(ElectricDotEvent), NextSkill, IsBuffIcon, Attacker);
                            }
                            break;
                        case SKILL_OPTION_TYPE.POISON:
                            immuneDot = Owner.Status.Stats.ImmuneStats.ImmunePoision.IsRoulette(rollDot);
                            valueDot = Owner.Status.Stats.ImmuneStats.ImmunePoision.GetRoulette();
                            if (immuneDot == false)
                            {
                                Owner.RemoveAddEventImmediately(typeof(PoisionDotEvent), NextSkill, IsBuffIcon, Attacker);
                            }
                            break;
                        default:
                            Debug.LogError(string.Format("Not supported dot-damage type : {0}", NextSkill.Skill.SkillOption));
                            break;
                    }
                }
                // Immunity and status messages are shown only for the avatar. For other units the
                // roll still decides the outcome but nothing is displayed.
                if (Owner.IsAvatar)
                {
                    // Example: on a FIRE dot that the all-immunity roll blocks,
                    // DisplayImmune(FIRE) runs. A resisted skill therefore shows the message for
                    // its own option, never a generic one.
                    if (immuneDot)
                        DisplayImmune(NextSkill.Skill.SkillOption);
                    else
                        DisplayCC(NextSkill.Skill.SkillOption);
                }
                // Logs the outcome, the shared roll and the last threshold value read. When
                // all-immunity hit, that value is the all-immunity one.
                Debug.Log(string.Format("<color=yellow>Immune, Result : {0}(rand : {1}, value : {2}), Type : {3}</color>", immuneDot, rollDot, valueDot, NextSkill.Skill.SkillOption), GameLogType.Damage);
                break;

            // cc 
            case SKILL_ACTIVE_TYPE_C.CROWD_CONTROL:
                {
                    // InmmunUnit을 체크해야한다.
                    bool ccDot = false;
                    // Same scheme as the damage-over-time branch: one shared roll, all-immunity
                    // first, then the typed immunity for the chosen option.
                    int rollCc = RandomGenerator.GetRandomNumber(1, 1000);
                    float valueCc = Owner.Status.Stats.ImmuneStats.ImmuneAll.GetRoulette();
                    if (Owner.Status.Stats.ImmuneStats.ImmuneAll.IsRoulette(rollCc))
                    {
                        ccDot = true;
                    }
                    if (ccDot == false)
                    {
                        switch (NextSkill.Skill.SkillOption)
                        {
                            case SKILL_OPTION_TYPE.FREEZE:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneFreeze.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneFreeze.GetRoulette();
                                if (ccDot == false)
                                {
                                    // Crowd-control events also go through
                                    // RemoveAddEventImmediately, but unlike damage-over-time
                                    // events they are not given the attacker.
                                    Owner.RemoveAddEventImmediately(typeof(FreezeEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.STUN:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneStun.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneStun.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(StunEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.SLEEP:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneSleep.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneSleep.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(SleepEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.STONE:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneStone.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneStone.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(StoneEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.FEAR:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneFear.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneFear.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(FearEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.CHAOS:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneChaos.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneChaos.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(ChaosEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.BLIND:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneBlind.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneBlind.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(BlindEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.SLIENCE:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneSilence.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneSilence.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(SilenceEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            case SKILL_OPTION_TYPE.SLOW:
                                ccDot = Owner.Status.Stats.ImmuneStats.ImmuneSlowMoving.IsRoulette(rollCc);
                                valueCc = Owner.Status.Stats.ImmuneStats.ImmuneSlowMoving.GetRoulette();
                                if (ccDot == false)
                                {
                                    Owner.RemoveAddEventImmediately(typeof(SlowMovingEvent), NextSkill, IsBuffIcon);
                                }
                                break;
                            default:
                                Debug.LogError(string.Format("Not supported cc type : {0}", NextSkill.Skill.SkillOption));
                                break;
                        }
                    }
                    // Shown only for the avatar. Options that are not handled fall through with
                    // ccDot false, so DisplayCC is called for them and ignores any type it does
                    // not list.
                    if (Owner.IsAvatar)
                    {
                        if (ccDot)
                            DisplayImmune(NextSkill.Skill.SkillOption);
                        else
                            DisplayCC(NextSkill.Skill.SkillOption);
                    }
                    Debug.Log(string.Format("<color=yellow>Immune, Result : {0}(rand : {1}, value : {2}), Type : {3}</color>", ccDot, rollCc, valueCc, NextSkill.Skill.SkillOption), GameLogType.Damage);
                    break;
                }

            // Immune(해제)
            case SKILL_ACTIVE_TYPE_C.IMMUNE:
                // Grants an immunity buff as an event for each option. ALL maps to a single
                // ImmuneAllEvent, and SLOW maps to the move-speed immunity event type.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ALL:
                        Owner.AddEventImmediately(typeof(ImmuneAllEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.BLOOD:
                        Owner.AddEventImmediately(typeof(ImmuneBloodEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.FIRE:
                        Owner.AddEventImmediately(typeof(ImmuneFireEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.ELECTRIC:
                        Owner.AddEventImmediately(typeof(ImmuneElectricEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.POISON:
                        Owner.AddEventImmediately(typeof(ImmunePoisionEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.FREEZE:
                        Owner.AddEventImmediately(typeof(ImmuneFreezeEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.STUN:
                        Owner.AddEventImmediately(typeof(ImmuneStunEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SLEEP:
                        Owner.AddEventImmediately(typeof(ImmuneSleepEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.STONE:
                        Owner.AddEventImmediately(typeof(ImmuneStoneEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.FEAR:
                        Owner.AddEventImmediately(typeof(ImmuneFearEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.CHAOS:
                        Owner.AddEventImmediately(typeof(ImmuneChaosEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.BLIND:
                        Owner.AddEventImmediately(typeof(ImmuneBlindEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SLIENCE:
                        Owner.AddEventImmediately(typeof(ImmuneSilenceEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SLOW:
                        Owner.AddEventImmediately(typeof(ImmuneMoveSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported immune type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // Release
            case SKILL_ACTIVE_TYPE_C.RELESE:
                // Clears existing effects from the owner instead of adding one. Each option
                // removes the event type that the damage-over-time, crowd-control or stat branches
                // above would have added for it.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ALL:
                        // ALL removes by base type, so every damage-over-time and every
                        // crowd-control event goes, whatever its concrete subclass.
                        Owner.RemoveSubclassEvent(typeof(DotEvent));
                        Owner.RemoveSubclassEvent(typeof(CrowdControlEvent));
                        break;
                    case SKILL_OPTION_TYPE.BLOOD:
                        Owner.RemoveEvent(typeof(BloodDotEvent));
                        break;
                    case SKILL_OPTION_TYPE.FIRE:
                        Owner.RemoveEvent(typeof(FireDotEvent));
                        break;
                    case SKILL_OPTION_TYPE.ELECTRIC:
                        Owner.RemoveEvent(typeof(ElectricDotEvent));
                        break;
                    case SKILL_OPTION_TYPE.POISON:
                        Owner.RemoveEvent(typeof(PoisionDotEvent));
                        break;
                    case SKILL_OPTION_TYPE.FREEZE:
                        Owner.RemoveEvent(typeof(FreezeEvent));
                        break;
                    case SKILL_OPTION_TYPE.STUN:
                        Owner.RemoveEvent(typeof(StunEvent));
                        break;
                    case SKILL_OPTION_TYPE.SLEEP:
                        Owner.RemoveEvent(typeof(SleepEvent));
                        break;
                    case SKILL_OPTION_TYPE.STONE:
                        Owner.RemoveEvent(typeof(StoneEvent));
                        break;
                    case SKILL_OPTION_TYPE.FEAR:
                        Owner.RemoveEvent(typeof(FearEvent));
                        break;
                    case SKILL_OPTION_TYPE.CHAOS:
                        Owner.RemoveEvent(typeof(ChaosEvent));
                        break;
                    case SKILL_OPTION_TYPE.BLIND:
                        Owner.RemoveEvent(typeof(BlindEvent));
                        break;
                    case SKILL_OPTION_TYPE.SLIENCE:
                        Owner.RemoveEvent(typeof(SilenceEvent));
                        break;
                    case SKILL_OPTION_TYPE.SLOW:
                        Owner.RemoveEvent(typeof(SlowMovingEvent));
                        break;
                    case SKILL_OPTION_TYPE.HIDE:    // 은신 해제
                        // HIDE here removes the stealth buff that the flat-increase branch adds
                        // for the same option.
                        Owner.RemoveEvent(typeof(UpValueHideEvent));
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported release type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // 소환(토템 포함)
            case SKILL_ACTIVE_TYPE_C.SUMMON:
            // Summon and totem skills share one event type; any difference between them has to
            // come from the SkillInfo it receives.
            case SKILL_ACTIVE_TYPE_C.TOTEM:
                Owner.AddEventImmediately(typeof(SummonEvent), NextSkill, IsBuffIcon);
                break;

            // 증기팩
            case SKILL_ACTIVE_TYPE_C.HP_LACK_ABILITYUP:
                // Steam-pack types skip the trigger-rate roll, because IsExceptionType returns
                // true for them, so a steam-pack skill always reaches this switch.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.CRITICAL_RATE:
                        Owner.AddEventImmediately(typeof(SteamPackAttackCriRateEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.CRITICAL_DAMAGE:
                        Owner.AddEventImmediately(typeof(SteamPackAttackCriDmgEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SKILL_CLITICAL_RATE:
                        Owner.AddEventImmediately(typeof(SteamPackSkillCriRateEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.SKILL_CRITICAL_DAMAGE:
                        Owner.AddEventImmediately(typeof(SteamPackSkillCriDmgEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.HP_RECOVERY:
                        Owner.AddEventImmediately(typeof(SteamPackHpRecoveryEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.STATUS_ERROR_ADD_RATE:
                        Owner.AddEventImmediately(typeof(SteamPackErrorAddRateEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported steam pack type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // 사망시 효과 
            case SKILL_ACTIVE_TYPE_C.DEATH_STAT_ADD_PER:
                // The on-death effect has no option switch: every option creates the same
                // DeathAffectEvent, replacing it through RemoveAddEventImmediately.
                Owner.RemoveAddEventImmediately(typeof(DeathAffectEvent), NextSkill, IsBuffIcon);
                break;

            // 사망시 타겟적용 효과
            case SKILL_ACTIVE_TYPE_C.KILL_STAT_ADD_PER:
                // Kill-triggered effects support only attack speed and move speed. Any other
                // option only logs an error.
                switch (NextSkill.Skill.SkillOption)
                {
                    case SKILL_OPTION_TYPE.ATTACK_SPEED:
                        Owner.RemoveAddEventImmediately(typeof(DeathTargetAttackSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    case SKILL_OPTION_TYPE.MOVE_SPEED_RATE:
                        Owner.RemoveAddEventImmediately(typeof(DeathTargetMoveSpeedEvent), NextSkill, IsBuffIcon);
                        break;
                    default:
                        Debug.LogError(string.Format("Not supported death target type : {0}", NextSkill.Skill.SkillOption));
                        break;
                }
                break;

            // NONE is accepted silently. Any type with no case reaches the default below and logs
            // the owner's species and the skill's identifying fields.
            case SKILL_ACTIVE_TYPE_C.NONE:
                break;

            default:
                Debug.LogError(string.Format("Invalid Skill-Type-C, owner : {0}, skill_id : {1}, name : {2}, type : {3}, order : {4}",
                    (Owner != null && Owner.Species != null) ? Owner.Species.Type.ToString() : "null",
                    NextSkill.Skill.Index, NextSkill.Skill.Name, NextSkill.Skill.ActiveC, NextSkill.Skill.Order));
                break;
        }
    }

    /// <summary>
    /// Shows the avatar's battle message for a resisted effect, with one message id per option.
    /// There is no case for ALL or for any stat option, so those log an error instead of showing a
    /// message.
    /// </summary>
    void DisplayImmune(SKILL_OPTION_TYPE type)
    {
        switch (type)
        {
            case SKILL_OPTION_TYPE.BLOOD:
                IronUI.MessageBox.ShowBattleMessage(6179);
                break;
            case SKILL_OPTION_TYPE.FIRE:
                IronUI.MessageBox.ShowBattleMessage(6180);
                break;
            case SKILL_OPTION_TYPE.ELECTRIC:
                IronUI.MessageBox.ShowBattleMessage(6181);
                break;
            case SKILL_OPTION_TYPE.POISON:
                IronUI.MessageBox.ShowBattleMessage(6182);
                break;
            case SKILL_OPTION_TYPE.FREEZE:
                IronUI.MessageBox.ShowBattleMessage(6183);
                break;
            case SKILL_OPTION_TYPE.STUN:
                IronUI.MessageBox.ShowBattleMessage(6184);
                break;
            case SKILL_OPTION_TYPE.SLEEP:
                IronUI.MessageBox.ShowBattleMessage(6185);
                break;
            case SKILL_OPTION_TYPE.STONE:
                IronUI.MessageBox.ShowBattleMessage(6186);
                break;
            case SKILL_OPTION_TYPE.FEAR:
                IronUI.MessageBox.ShowBattleMessage(6187);
                break;
            case SKILL_OPTION_TYPE.CHAOS:
                IronUI.MessageBox.ShowBattleMessage(6188);
                break;
            case SKILL_OPTION_TYPE.BLIND:
                IronUI.MessageBox.ShowBattleMessage(6189);
                break;
            case SKILL_OPTION_TYPE.SLIENCE:
                IronUI.MessageBox.ShowBattleMessage(6190);
                break;
            case SKILL_OPTION_TYPE.SLOW:
                IronUI.MessageBox.ShowBattleMessage(6192);
                break;
            default:
                Debug.LogError(string.Format("Error not support type : {0}", type));
                break;
        }
    }

    // 머릿위 상태창
    private void DisplayCC(SKILL_OPTION_TYPE type)
    {
        // Only these eight options raise the head-up status event, passing the option and the
        // owner. FIRE, ELECTRIC, FREEZE, STONE and SILENCE have no case and show nothing, and
        // since there is no default case, unlisted types are not reported.
        switch (type)
        {
            case SKILL_OPTION_TYPE.BLOOD:
            case SKILL_OPTION_TYPE.POISON:
            case SKILL_OPTION_TYPE.STUN:
            case SKILL_OPTION_TYPE.SLEEP:
            case SKILL_OPTION_TYPE.FEAR:
            case SKILL_OPTION_TYPE.CHAOS:
            case SKILL_OPTION_TYPE.BLIND:
            case SKILL_OPTION_TYPE.SLOW:
                IronInterface.IronUIEvent.ShotEventEx(IronInterface.IronEvent.SHOW_HEADUP_STATUS_MESSAGE, type, Owner);
                break;
        }
    }

    /// <summary>
    ///     스킬 발동 여부(rate값)
    /// </summary>
    /// <param name="rate"></param>
    /// <returns></returns>
    bool IsRunSkillAffect(float rate)
    {
        // 스킬 어펙트 발동 rate 체크 하지 않는 항목
        if (IsExceptionType()) return true;

        // The draw is compared against the rate as a percentage. With a rate of 30, a draw of 25
        // passes (30 >= 25) and a draw of 40 fails, so a higher rate fires more often.
        float rand = RandomGenerator.GetRandomNumber(1, 100);

        // Uses >=, so a draw equal to the rate still fires the affect.
        return rate >= rand;
    }

    /// <summary>
    /// 발동 Rate 기능을 체크 하지 않는 항목 체크
    /// </summary>
    /// <returns></returns>
    bool IsExceptionType()
    {
        // 증기팩
        if (NextSkill.Skill.ActiveC == SKILL_ACTIVE_TYPE_C.HP_LACK_ABILITYUP) return true;

        // Only the steam-pack active type bypasses the rate check. Adding another exempt type
        // means adding a comparison above this line.
        return false;
    }

    /// <summary>
    /// Add & Remove Event 를 통합함.
    /// Up-Stat 기존 것보다 낮은 타입은 무시함.
    /// </summary>
    public static void UpStatAndRemoveAddEvent(GameUnit unit, Type type, SkillInfo nextSkill)
    {
        // Looks up the owner's current event of the same type. If none exists, or it is not an
        // AffectEvent, the cast gives null and the new skill is applied without any comparison.
        AffectEvent curEvent = unit.GetCurrentEvent(type) as AffectEvent;
        // IsUpState on the current event decides whether the incoming skill counts as an increase.
        // When it does not, the current event is kept and nothing is replaced.
        if (curEvent != null && curEvent.IsUpState(nextSkill) == false)
        {
            // The first two placeholders hold the incoming skill's index and stat value, and the
            // last two hold the current event's, while the text prints the current pair first.
            Debug.Log(string.Format("Already up-stat affect : cur : {2}, {3}, next : {0}, {1}", nextSkill.Skill.Index, nextSkill.SkillResult.fStatValue, curEvent.Info.Skill.Index, curEvent.Info.SkillResult.fStatValue), GameLogType.Skill);
            return;
        }

        // Reached when no current event exists or the new skill counts as an increase. The old
        // event is then replaced by one built from nextSkill.
        unit.RemoveAddEventImmediately(type, nextSkill);
    }
    
    public override void OnEnter()
    {
        base.OnEnter();

        // All effects were applied in SetParams, so the event removes itself once entered and does
        // no per-frame work.
        Remove();
    }
}

/// <summary>
/// 경직
/// </summary>
public class StiffBuff : CharEvent
{
    #region Property
    /// <summary>
    /// Seconds of freeze left. Set from parameter 0 or by AddStiff, and reduced by the frame time
    /// on each update.
    /// </summary>
    private float StiffTime;
		#endregion

    /// <summary>
    /// Scale applied to the time passed to AddStiff. For example, AddStiff(2.0f) leaves 1.0 second.
    /// </summary>
    private const float AdditiveDelayRatio = 0.5f;

    public StiffBuff()
    {

    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Parameter 0 must be a float duration; it is used as is, without the ratio that AddStiff
        // applies.
        GetParam<float>(0, ref StiffTime);
    }

    public void AddStiff(float time)
    {
        // Assigns rather than adds: any time still left is replaced by half of the given time.
        StiffTime = time * AdditiveDelayRatio;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        bool bBattleCheck = false;
        // The check uses the value from before this frame's decrement, so the frame that takes the
        // time below zero still freezes. With 0.05 s left and 0.033 s frames, frames one and two
        // freeze, and the event is removed on frame three.
        if (StiffTime > 0.0f)
        {
            // Sets the owner's time scale to zero on every frame that still has time left. This
            // method only ever sets the scale to zero and never sets it back.
            Machine.Owner.SetTimeScale(0.0f);
            bBattleCheck = true;
        }

        // Time.deltaTime is scaled by Unity's global time scale, not by the owner's, so zeroing
        // the owner's scale does not stop this countdown.
        StiffTime -= Time.deltaTime;
        if (bBattleCheck == false)
        {
            // Removal happens only on an update that begins with no time left. An event created
            // with zero or negative time is therefore removed on its first update without freezing
            // anything.
            Remove();
        }
    }
}

/// <summary>
/// 슈퍼 아머 이벤트
/// </summary>
public class SuperArmorEvent : CharEvent
{
    #region Property
    /// <summary> 슈퍼아머 시간</summary>
    CoolTime SuperAmorCool;
		#endregion

    public SuperArmorEvent()
    {

    }

    public override void OnEnter()
    {
        base.OnEnter();
        // The armor is turned on at entry rather than in SetParams, so the duration parameter must
        // already be set by the time the event is entered.
        OnEvent();
    }

    private void OnEvent()
    {
        // The same tag string is passed when turning the armor on and off, so the two calls refer
        // to the same source.
        Owner.SetSuperArmor(true, "SuperArmorEvent");
        // Parameter 0 is the armor duration as a float, used to build the cooldown that OnUpdate
        // counts down.
        SuperAmorCool = new CoolTime(GetParam<float>(0));
    }

    private void OffEvent()
    {
        Owner.SetSuperArmor(false, "SuperArmorEvent");
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // Clearing the cooldown once it is finished marks the armor as done. The null check below
        // then removes the event on that same update.
        if (SuperAmorCool != null)
        {
            SuperAmorCool.TimeUpdate();
            if (SuperAmorCool.IsCool)
            {
                SuperAmorCool = null;
            }
        }

        // This also removes the event at once if OnUpdate runs while no cooldown exists.
        if (SuperAmorCool == null)
        {
            Remove();
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        // Armor is turned off in OnExit, so it ends however the event leaves, whether the timer
        // ran out or another caller removed it early.
        OffEvent();
    }
}
