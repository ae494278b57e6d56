/*
 * Fades out a dead monster by driving the skin's "_SliceAmount" shader value and shadow alpha from
 * one shared timer, then resets the skin and hands the unit to GameUnitManager's cache. The timer
 * is created lazily in OnDestroy and cleared in OnExit, and the static helpers are reused by the
 * downed death loop.
 */
using UnityEngine;

public class MonsterCtrlState_Death_Loop : CharCtrlState_Death_Loop
{
    private CoolTime DelayTimer;
    private ParticleEffectGripper DissolveEffect;

    public MonsterCtrlState_Death_Loop()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    protected bool IsNotDisappearType()
    {
        return false;
    }

    protected bool IsBossType()
    {
        return false;
    }

    public override void OnExit()
    {
        base.OnExit();
        this.DelayTimer = null;
        this.DissolveEffect = null;
    }

    protected float GetHeight()
    {
        // Yields 0 when the owner is not a MonsterUnit.
        MonsterUnit unit = this.Owner as MonsterUnit;
        if (unit != null)
        {
            return unit.MobSkin.GetHeight();
        }
        return 0.0f;
    }

    protected override void OnDestroy()
    {
        if (this.DelayTimer == null && !this.IsNotDisappearType())
        {
            this.DelayTimer = new CoolTime(GetDelayTime(), false);
        }

        if (this.DelayTimer != null)
        {
            this.DelayTimer.TimeUpdate();
            float ratio = this.DelayTimer.GetRatio();
            // SetDissolve returns true once the dissolve has begun, and the effect hook runs only
            // while no effect is held.
            if (MonsterCtrlState_Death_Loop.SetDissolve(this.OwnerSkin, ratio) && this.DissolveEffect == null)
            {
                SetDissolveEffect();
            }
            MonsterCtrlState_Death_Loop.SetShadowSmoothDisappear(this.OwnerSkin, ratio);

            // When the timer expires, the skin is reset before caching so the dissolve look does
            // not stay on it. Clearing the timer lets a later call start a fresh fade.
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

    protected void SetDissolveEffect()
    {
    }

    public static bool SetDissolve(CharUnitSkin skin, float ratio)
    {
        // With a delay of 2, maxRatio is 0.5 and startAt is 0.25. A ratio of 0.625 gives re =
        // 0.375 / 0.75 = 0.5 and a slice of sin(π/4) ≈ 0.71. A ratio of 1 gives 1.
        float maxRatio = 1.0f / MonsterCtrlState_Death_Loop.GetDelayTime();
        float startAt = maxRatio / MonsterCtrlState_Death_Loop.GetDelayTime();
        float re = ratio < startAt ? 0.0f : (ratio - startAt) * (1.0f / (1.0f - startAt));
        skin.SetShaderFloat("_SliceAmount", Mathf.Sin(Mathf.PI / 2.0f * re));

        return re > 0.0f;
    }

    public static void SetShadowSmoothDisappear(CharUnitSkin skin, float ratio)
    {
        // The shadow stays until ratio 0.7 and then fades along a sine curve. A ratio of 0.85
        // gives shadowRatio 0.5 and alpha ≈ 0.29.
        float shadowRatio = ratio < 0.7f ? 0.0f : (ratio - 0.7f) * (1.0f / (1.0f - 0.7f));
        skin.SetShadowAlpha(1.0f - Mathf.Sin(Mathf.PI / 2.0f * shadowRatio));
    }

    public static float GetDelayTime()
    {
        return 2.0f;
    }
}
