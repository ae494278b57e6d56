/*
 * Drives the in-game berserk button and its gauge. Awake registers the child elements by name,
 * hides the effects and empties the gauge. After that, Update polls the avatar's berserk manager
 * every frame. While berserk is idle, the charge ratio fills the gauge, turns the charging effect
 * and plays the full-charge effect and sound once. While berserk runs, the remaining-time ratio
 * drains the gauge. A click asks the game manager to activate and, when it does, swaps to the
 * running effect. UI events routed to OnEventProcess show or hide the button's effect.
 */
using UnityEngine;
using System.Collections;
using IronInterface;

/// <summary>
/// 버서커 버튼.
/// </summary>
public class BerserkButton : IronInGameController
{
    /// <summary>
    /// These names are registered with the base controller, and Show, Hide, IsShow, FindObject and
    /// ChangedProgressBar look elements up by the same strings.
    /// </summary>
    private const string BerserkerBtn = "BerserkerBtn";
    private const string BerserkerGauge = "BerserkerGauge";
    private const string BerserkerEffect = "BerserkerEffect";
    private const string Fx_bsk_Start = "Fx_bsk_Start";
    private const string FX_Bskmode = "FX_Bskmode";
    private const string ChargingEffect = "ChargingEffect";
    private const string FullChargeEffect = "FullChargeEffect";
    /// <summary>
    /// Becomes true once the full-charge effect and sound have played for the current charge.
    /// Update checks it, so BerserkerGauge_FullCharge runs once instead of every frame while the
    /// ratio stays at 1.
    /// </summary>
    private bool m_OnceEffectBerserkerMode = false;
    public BerserkButton() : base(IronInterface.HandlerType.InGame_BerserkButton)
    {
    }

    protected override void Awake()
    {
        base.Awake();
        AddName(BerserkerBtn);
        AddName(BerserkerGauge);
        AddName(BerserkerEffect);
        AddName(Fx_bsk_Start);
        AddName(FX_Bskmode);
        AddName(ChargingEffect);
        AddName(FullChargeEffect);
        // The effect hides and the gauge reset come only after every name has been added and
        // BuildName has been called.
        BuildName();
        Hide(Fx_bsk_Start);
        Hide(FX_Bskmode);
        Hide(ChargingEffect);
        Hide(FullChargeEffect);
        // The gauge starts empty until the first Update sets it from the berserk manager.
        ChangedProgressBar(BerserkerGauge, 0.0F);
    }

    private void Start()
    {
        CatchEvent();
        // The coroutine is started by name; it clears the player's berserk info once that info
        // exists.
        StartCoroutine("InitBerserkerMode");
    }

    /// <summary>
    /// Waits one frame, then checks at the end of each frame until the game manager, player
    /// character and Berserk_Info are all present. It clears the info once and stops; if they never
    /// appear, it keeps waiting.
    /// </summary>
    public IEnumerator InitBerserkerMode()
    {
        yield return new WaitForEndOfFrame();

        while (true)
        {
            // Short-circuit order means each later access runs only after the object before it was
            // found non-null.
            if (csSceneMgr.instance.gameObject != null
                && csSceneMgr.instance.GetGameManager() != null
                && csSceneMgr.instance.GetGameManager().m_csPC != null
                && csSceneMgr.instance.GetGameManager().m_csPC.Berserk_Info != null)
            {
                csSceneMgr.instance.GetGameManager().m_csPC.Berserk_Info.Clear();
                break;
            }
            yield return new WaitForEndOfFrame();
        }

        yield return new WaitForEndOfFrame();
    }

    void CatchEvent()
    {
        // Every registration hands over this object's IronInterpreter, so the listed events come
        // back through OnEventProcess.
        Collector.Current.AddCatchEvent(IronEvent.END_SKILL_PRODUNTION, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.END_BOSS_PRODUNTION, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_INGAME_CONTROLLER, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_INGAME, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.HIDE_INGAME_MENU, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.HIDE_DUNGEON_GO_MARK, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.ACTIVE_BERSERK_BTN, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.HIDE_INGAME_CONTROLLER, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.HIDE_INGAME, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_INGAME_MENU, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.START_BOSS_PRODUNTION, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.START_SKILL_PRODUNTION, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_DUNGEON_GO_MARK, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_TOWER_RESULT_VICTORY, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_TOWER_RESULT_DEFEAT, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_PVP_RESULT_VICTORY, this.gameObject.GetComponent<IronInterpreter>());
        Collector.Current.AddCatchEvent(IronEvent.SHOW_PVP_RESULT_FAIL, this.gameObject.GetComponent<IronInterpreter>());
    }

    public void OnClickBerserkButton()
    {
        // While the tutorial waits at the Battle_11 step, pressing the button advances it.
        if (IContents.TutorialStep.Equals(eTutorialStep.Battle_11))
        {
            global::IContents.NextTutorialStep();
        }
        if (csSceneMgr.instance != null)
        {
            // The running effect appears only when the game manager reports that berserk was
            // activated.
            if (csSceneMgr.instance.GetGameManager().OnClickBerserkButton())
                BerserkerGauge_Empty();
        }
    }

    // 버서커 충전완료
    public void BerserkerGauge_FullCharge()
    {
        // The flag is set first so that Update's check stops repeat calls while the gauge stays
        // full.
        m_OnceEffectBerserkerMode = true;
        if (!IsShow(Fx_bsk_Start))
            Show(Fx_bsk_Start);
        if (!IsShow(FullChargeEffect))
            Show(FullChargeEffect);

        // The sound plays on every call; only the flag in Update limits it to once per charge.
        csSoundMgr.instance.Play(SOUND_TYPE.UI_HERO_SKILLUP, false, false);
    }
    // 버서커 충전완료 태그제거
    public void BerserkerGauge_NotCharge()
    {
        if (IsShow(Fx_bsk_Start))
            Hide(Fx_bsk_Start);
        if (IsShow(FullChargeEffect))
            Hide(FullChargeEffect);
    }

    // 버서커 모드 발동시 - 실행중
    public void BerserkerGauge_Empty()
    {
        Debug.Log(string.Format("버서커모드 발동 후 " + IContents.TutorialStep), GameLogType.Tutorial);

        // Clearing the flag lets the next full charge play its effect and sound again.
        m_OnceEffectBerserkerMode = false;

        if (IsShow(Fx_bsk_Start))
            Hide(Fx_bsk_Start);
        if (IsShow(FullChargeEffect))
            Hide(FullChargeEffect);

        if (!IsShow(FX_Bskmode))
            Show(FX_Bskmode);
    }

    // 버서커 게이지 차징.
    public void BerserkerGauge_Charging(float p_progress)
    {
        // 충전이 지나치거나 적은 경우는 effect를 감춘다.
        if (p_progress <= 0.0F || 1.0F <= p_progress || System.Single.IsNaN(p_progress))
        {
            // The range check hides the charging effect at 0 or below, at 1 or above, and for NaN.
            // When berserk is not running, it also removes the running effect, so FX_Bskmode goes
            // away once the run has ended.
            Hide(ChargingEffect);
            if (!csSceneMgr.instance.GetGameManager().Avatar.BerserkMng.IsRun
                && IsShow(FX_Bskmode))
                Hide(FX_Bskmode);
            return;
        }

        Show(ChargingEffect);

        //각도로 변환
        Vector3 vecAngle = Vector3.zero;
        Quaternion rot = Quaternion.identity;

        // The progress maps to a full turn about z; for example, 0.25 gives 90 degrees and 0.5
        // gives 180.
        vecAngle.z = 360 * p_progress;

        rot.eulerAngles = vecAngle;
        if (FindObject(ChargingEffect) != null)
            FindObject(ChargingEffect).transform.localRotation = rot;
    }

    private void Update()
    {
        if (csSceneMgr.instance != null)
        {
            // 버서커 런 중일 땐 진행되지 않도록.
            if (!csSceneMgr.instance.GetGameManager().Avatar.BerserkMng.IsRun)
            {
                float ratio = csSceneMgr.instance.GetGameManager().Avatar.BerserkMng.GetRatio();
                float progress = ratio;

                // At a ratio of 1.0, FullCharge fires once, Charging then hides the charging
                // effect because 1 is out of range, and the bar shows full.
                if (1.0F <= progress)
                {
                    if (!m_OnceEffectBerserkerMode)
                        BerserkerGauge_FullCharge();
                }
                else
                {
                    // Below full, the full-charge effects are cleared every frame, so a gauge that
                    // drops back under 1 loses them.
                    BerserkerGauge_NotCharge();
                }

                BerserkerGauge_Charging(ratio);                
                ChangedProgressBar(BerserkerGauge, progress);
            }
            else // 버서커 모드 진행 시.
            {
                // During a run, the remaining-time ratio drives the same effect and bar, so the
                // gauge drains as the run goes on.
                float ratio = csSceneMgr.instance.GetGameManager().Avatar.BerserkMng.RemainTimeRatio;
                BerserkerGauge_Charging(ratio);
                ChangedProgressBar(BerserkerGauge, ratio);
            }            
        }
    }

    public override void OnEventProcess(IronUIEvent p_objEvent)
    {
        switch (p_objEvent.Type)
        {
            // These events show the button's effect when in-game UI becomes visible or a
            // production ends.
            case IronEvent.END_BOSS_PRODUNTION:
            case IronEvent.END_SKILL_PRODUNTION:
            case IronEvent.ACTIVE_BERSERK_BTN:
            case IronEvent.SHOW_INGAME:
            case IronEvent.SHOW_INGAME_CONTROLLER:
            case IronEvent.HIDE_INGAME_MENU:
            case IronEvent.HIDE_DUNGEON_GO_MARK:
                {
                    Show(BerserkerEffect);
                    break;
                }
            // These events hide the effect during productions, result screens, menus and hidden
            // in-game UI.
            case IronEvent.START_BOSS_PRODUNTION:
            case IronEvent.START_SKILL_PRODUNTION:
            case IronEvent.SHOW_TOWER_RESULT_VICTORY:
            case IronEvent.SHOW_TOWER_RESULT_DEFEAT:
            case IronEvent.SHOW_PVP_RESULT_VICTORY:
            case IronEvent.SHOW_PVP_RESULT_FAIL:
            case IronEvent.HIDE_INGAME:
            case IronEvent.HIDE_INGAME_CONTROLLER:
            case IronEvent.SHOW_INGAME_MENU:
            case IronEvent.SHOW_DUNGEON_GO_MARK:
                {
                    Hide(BerserkerEffect);
                    break;
                }
            case IronEvent.SET_MY_CHAR:
                {
                    // Resetting the flag lets the full-charge effect play again for the newly set
                    // character.
                    m_OnceEffectBerserkerMode = false;
                    break;
                }
            default:
                {
                    break;
                }
        }
    }
}
