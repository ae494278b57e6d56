/*
 * Runs the dissolve fade for a monster that died while downed. It uses the shared timing and
 * shader helpers from MonsterCtrlState_Death_Loop, creating a timer on its first OnDestroy call
 * and caching the unit once that timer expires.
 */
using UnityEngine;

public class MonsterCtrlState_Down_Death_Loop : CharCtrlState_Down_Death_Loop
{
    private CoolTime DelayTimer;
    private ParticleEffectGripper DissolveEffect;

    public MonsterCtrlState_Down_Death_Loop()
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
        // Clearing these fields makes a re-entered state begin a new fade instead of resuming the
        // old one.
        this.DelayTimer = null;
        this.DissolveEffect = null;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    protected bool IsNotDisappearType()
    {
        return false;
    }

    protected override void OnDestroy()
    {
        // Unlike the standing death loop, this state has no disappear-type check, so every call
        // without a timer creates one.
        if (this.DelayTimer == null)
        {
            this.DelayTimer = new CoolTime(MonsterCtrlState_Death_Loop.GetDelayTime(), false);
        }

        if (this.DelayTimer != null)
        {
            this.DelayTimer.TimeUpdate();
            float ratio = this.DelayTimer.GetRatio();
            if (MonsterCtrlState_Death_Loop.SetDissolve(this.OwnerSkin, ratio) && this.DissolveEffect == null)
            {
            }
            MonsterCtrlState_Death_Loop.SetShadowSmoothDisappear(this.OwnerSkin, ratio);

            // When the timer expires, the visibility, shadow and original material are restored
            // before the unit goes to the cache.
            if (this.DelayTimer.IsCool)
            {
                this.OwnerSkin.SetVisible(true);
                this.OwnerSkin.SetShadowAlpha(1.0f);
                this.OwnerSkin.SetMaterial(this.OriginalMat);
                MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.SetCache(this.Owner);
                this.DelayTimer = null;
            }
        }
    }
}
