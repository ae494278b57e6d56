/*
 * Carries debug and game-mode flags set on a scene object, which callers reach through a lazily
 * found static instance. Each frame it measures FPS, and when sleep mode is on it lets the screen
 * dim after a stretch with no input. SleepMode turns that idle timer on or off from the saved
 * option and ResourceManager's sleep time. Update then counts the timer down and restores the
 * system sleep setting once it runs out.
 */
using UnityEngine;
using System.Collections;

public class csAccountMgr : MonoBehaviour
{
    //-----------------------------------
    public bool bShowFps;
    public bool bShowLog;
    public bool bVictory;
    public bool bVerOutSide;
    public bool bReviewRegisted;

    public bool bNoDie;
    public bool bShowCollision;
    public int nPvpMode = 2;          // 싱글: 0, 멀티: 1, 범용 모드: 2, 정상모드: 3
    public bool bRingOut = true;
    public bool bCriticalMode;
    public bool bInputTestMode;
    public bool bUnderwearMode;
    public bool bIncludeTable = true; // istable 항목 기록할 것인지?
    public bool bMobileMode;    // 모바일용 : 원거리 대미지 연계
    public bool bSceneTest;
    public int nFPS;
    public int nDailyAdd;
    public bool bShowEvent;
    // 방어자 테스트
    public bool bCounterMode;
    public bool bDebugColl;
	public bool bMoveColl;
    //-----------------------------------
    // 적 정보
    public STATUS_ERROR_TYPE eErrorTest;
    public string EnemyNick;
    public bool bUseDmgSlow = true;
    //-----------------------------------
    private static csAccountMgr _instance;
    /// <summary>
    /// The first access searches the scene with FindObjectOfType and caches the result; it returns
    /// null if no csAccountMgr exists yet.
    /// </summary>
    public static csAccountMgr instance
    {
        get {
            if(null == _instance) {
                _instance = FindObjectOfType(typeof(csAccountMgr)) as csAccountMgr;
            }
            return _instance;
        }
    }
    //---------------------------------------------------------
    void OnApplicationQuit()
    {
        // Cleared on quit so no later access returns the cached component.
        _instance = null;
    }
    //---------------------------------------------------------
    void Awake()
    {
        DontDestroyOnLoad(this);
        // On iOS and Android mobile mode is forced on; on other platforms the serialized value
        // stands.
        if( Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
            bMobileMode = true;
        }
    }

    bool m_bMinimumUI = false;
    public bool MinimumUI
    {
        get
        {
            return m_bMinimumUI;
        }

        set
        {
            if(m_bMinimumUI != value)
            {
                m_bMinimumUI = value;
            }
        }
    }
    //---------------------------------------------------------
    public System.Collections.ArrayList EnemyList = new System.Collections.ArrayList();

    float fpstime;
    int fps;
    float SleepTimer;
    bool bSleepMode = false;
    void Update()
    {
        fpstime += Time.deltaTime;
        // The frame that crosses one second is not counted before the reset, so nFPS runs one
        // below the number of frames seen in that window.
        if( fpstime >= 1.0f )
        {
            nFPS = fps;
            fps = 0;
            fpstime = 0.0f;
        }
        else
        {
            fps++;
        }

        if( bSleepMode == true )
        {
            // Any key held restarts the countdown and keeps the screen awake.
            if( Input.anyKey == true )
            {
                SleepTimer = ResourceManager.instance.GetResSystem(1).SleepTime;
                Screen.sleepTimeout = SleepTimeout.NeverSleep;
            }

            SleepTimer = SleepTimer - Time.deltaTime;
            // Once the timer drops below zero this is reapplied every frame until a key restarts
            // it.
            if( SleepTimer < 0 )
            {
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
            }
        }
    }
    //---------------------------------------------------------
    public void SleepMode(bool useNeverSleep = false)
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        if (csFileMgr.instance.GetOptionInfo().useSleep == 1)
        {
            bSleepMode = true;
            SleepTimer = ResourceManager.instance.GetResSystem(1).SleepTime;
        }
        else
        {
            bSleepMode = false;
        }

        // useNeverSleep overrides the option: the screen stays on with no countdown.
        if (useNeverSleep)
        {
            bSleepMode = false;
        }
    }
    //---------------------------------------------------------
    public void ClearInfo()
    {
        eErrorTest = STATUS_ERROR_TYPE.NONE;
    }
}
