/*
 * Sets up app-wide state at start-up and handles quitting and restarting. Init applies quality and
 * frame settings, which differ by ResManager's bundle mode. It then reads build, device and local
 * info into the properties and initialises GameLogFilter last; the properties stay null until Init
 * has run. The mode queries read flags off ClientNetworkManager only after checking that it
 * exists. RestartApp tears the session down in a fixed order before reloading the first scene, and
 * the static helpers convert between frames and seconds at 30 frames per second.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// <para>Life cycle, Global settings, Core Process ..</para>
/// </summary>
public class ApplicationManager : MonoSingletonWithCreateDontDestory<ApplicationManager>
{
    public const float FrameRate = 30f;
    /// <summary>
    /// Float value of 1 / FrameRate, so FrameToTime(30) comes out at about one second.
    /// </summary>
    public const float PerFrame  = 0.033333335f;

    /// <summary>
    /// 기기 문자열
    /// </summary>
    public string DeviceID { get; private set; }

    /// <summary>
    /// SystemInfo.deviceModel
    /// </summary>
    public string DeviceModelInfo { get; private set; }

    /// <summary>
    /// SystemInfo.operatingSystem
    /// </summary>
    public string DeviceOSInfo { get; private set; }

    public LocalAppInfo LocalInfo { get; private set; }
    public BuildAppInfo BuildInfo { get; private set; }

    //---------------------------------------------------------------------------------------------
    public void Init()
    {
        SetQualitySettings();
        SetBuildInfo();
        SetDeviceInfo();
        SetLocalInfo();
        SetGameSettings();

        MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.Init();
    }

    //---------------------------------------------------------------------------------------------
    public bool IsReleaseMode()
    {
        // With no network manager present the app counts as release mode, while the FPS-view and
        // cheat queries below fall back to false in the same case.
        if(MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == false)
        {
            return true;
        }

        return MonoSingletonWithCreateDontDestory<ClientNetworkManager>.InInstance.IsLive;
    }

    //---------------------------------------------------------------------------------------------
    public bool IsFpsViewMode()
    {
        return (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() && MonoSingletonWithCreateDontDestory<ClientNetworkManager>.InInstance.IsFpsView);
    }

    //---------------------------------------------------------------------------------------------
    public bool IsCheatMode()
    {
        return (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() && MonoSingletonWithCreateDontDestory<ClientNetworkManager>.InInstance.IsCheat);
    }
    //---------------------------------------------------------------------------------------------
    void SetQualitySettings()
    {
        // Bundle mode gets a stripped-down profile: vSync is off so the targetFrameRate set in
        // SetGameSettings governs pacing, and anti-aliasing, pixel lights, shadows and realtime
        // reflection probes are disabled.
        if(MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
        {
            QualitySettings.vSyncCount                     = 0;
            QualitySettings.antiAliasing                   = 0;
            QualitySettings.anisotropicFiltering           = AnisotropicFiltering.Disable;
            QualitySettings.blendWeights                   = BlendWeights.FourBones;
            QualitySettings.lodBias                        = 0;
            QualitySettings.maximumLODLevel                = 0;
            QualitySettings.particleRaycastBudget          = 4;
            QualitySettings.pixelLightCount                = 0;
            QualitySettings.realtimeReflectionProbes       = false;
            QualitySettings.shadowCascades                 = 0;
            QualitySettings.shadowDistance                 = 0;
            QualitySettings.shadowNearPlaneOffset          = 0;
            QualitySettings.shadowProjection               = ShadowProjection.CloseFit;
            QualitySettings.softVegetation                 = false;
            QualitySettings.asyncUploadTimeSlice           = 2;
            QualitySettings.asyncUploadBufferSize          = 16;
        }
        else
        {
            // Outside bundle mode only vSync is changed, syncing each frame to one vertical blank;
            // every other quality value keeps its project default.
            QualitySettings.vSyncCount = 1;
        }
    }
    //---------------------------------------------------------------------------------------------
    void SetBuildInfo()
    {
        BuildInfo = BuildAppInfo.GetCurAppInfo();
    }
    //---------------------------------------------------------------------------------------------
    void SetDeviceInfo()
    {
        DeviceID        = SystemInfo.deviceUniqueIdentifier;
        DeviceModelInfo = SystemInfo.deviceModel;
        DeviceOSInfo    = SystemInfo.operatingSystem;
    }
    //---------------------------------------------------------------------------------------------
    void SetLocalInfo()
    {
        LocalInfo = LocalAppInfo.GetCurLocalAppInfo();
    }
    //---------------------------------------------------------------------------------------------
    public void SaveLocalInfo()
    {
        // Nothing is saved before SetLocalInfo has run, or when it produced null.
        if(LocalInfo != null)
        {
            LocalAppInfo.SaveLocalAppInfo(LocalInfo);
        }
    }
    //---------------------------------------------------------------------------------------------
    void SetGameSettings()
    {
        Application.runInBackground           = true;
        // The L suffix makes the product a long: 2 × 1024³ = 2,147,483,648 bytes (2 GiB), one more
        // than int.MaxValue, so int arithmetic would overflow.
        Caching.maximumAvailableDiskSpace     = 2L * 1024 * 1024 * 1024;

        if(MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
        {
            // Pairs with vSyncCount = 0 in SetQualitySettings; outside bundle mode no frame target
            // is set here.
            Application.targetFrameRate = (int)FrameRate;
        }
    }

    //---------------------------------------------------------------------------------------------
    #region Game Reset
    void OnApplicationPause()
    {
        // Pause and focus changes each trigger a forced collection of generation 0 only, so
        // longer-lived objects are not collected by it.
        ForceGarbageCollect();
    }
    void OnApplicationFocus()
    {
        ForceGarbageCollect();
    }

    //---------------------------------------------------------------------------------------------
    public static void ForceGarbageCollect()
    {
        GC.Collect(0, GCCollectionMode.Forced);
    }
    //---------------------------------------------------------------------------------------------
    public static void Quit()
    {
        UnityEngine.Application.Quit();
    }
    //---------------------------------------------------------------------------------------------
    public static void RestartApp()
    {
        // Bundles are unloaded before scene objects are destroyed and memory is collected;
        // LoadScene(0) then loads the first scene in the build list.
        UnloadAllAssetBundle();
        DestroyAllObject();
        ForceGarbageCollect();
        SceneManager.LoadScene(0);
    }
    //---------------------------------------------------------------------------------------------
    static void UnloadAllAssetBundle()
    {
        if(MonoSingletonWithCreateDontDestory<ResManager>.IsValid() &&
           MonoSingletonWithCreateDontDestory<ResManager>.InInstance.AssetBundleMgr != null)
        {
            MonoSingletonWithCreateDontDestory<ResManager>.InInstance.AssetBundleMgr.UnloadAllAssetBundle();
        }
    }
    //---------------------------------------------------------------------------------------------
    static void DestroyAllObject()
    {
        // FindObjectsOfType returns every loaded active Transform, children included, so one
        // object tree shows up several times in the array.
        Transform[] foundObjList = UnityEngine.Object.FindObjectsOfType(typeof(Transform)) as Transform[];

        for(int i = 0; i < foundObjList.Length; ++i)
        {
            Transform trans = foundObjList[i];
            // Destroying a parent also destroys its children, and their later array entries then
            // compare equal to null under Unity's overloaded ==; this check skips them.
            if(trans             != null && 
               IsDestroyObject(trans.gameObject))
            {
                UnityEngine.Object.DestroyImmediate(foundObjList[i].gameObject);
            }
        }
    }
    //---------------------------------------------------------------------------------------------
    static bool IsDestroyObject(UnityEngine.GameObject go)
    {
        // Objects carrying GooglePlayHandler or ApplicationManager survive the restart. The test
        // is made per object, so children are judged on their own, and a kept object is still
        // removed if an ancestor is destroyed.
        if(go.GetComponent<GooglePlayHandler>() != null)
        {
            return false;
        }
        if(go.GetComponent<ApplicationManager>() != null)
        {
            return false;
        }

        return true;
    }
    #endregion
    //---------------------------------------------------------------------------------------------
    public static float FrameToTime(float frame)
    {
        // Example: 15 frames × 0.033333335 ≈ 0.5 seconds, returned without rounding; TimeToFrame
        // below turns 0.5 seconds back into 15 frames.
        return frame * PerFrame;
    }
    //---------------------------------------------------------------------------------------------
    public static float TimeToFrame(float time)
    {
        return time * FrameRate;
    }
}
