/*
 * Works on the background-object list held by the scene's game manager: it clears the list,
 * toggles visibility and tests hits from attacks, arrows and blocking geometry. Each hit test
 * walks m_listBgObject and asks every non-null entry's csBgObject for a result, where a value
 * above 0 counts as a hit. Entries that return 2 are set to null in place rather than removed, so
 * the list length and indices stay fixed and later passes skip those entries. The single instance
 * is found lazily and survives scene loads.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using IronUI;
using Spine;

public class csBgObjectMgr : MonoBehaviour
{
    /// <summary>
    /// Cached singleton; it is looked up on first access and cleared on quit.
    /// </summary>
    private static csBgObjectMgr _instance;

    public static csBgObjectMgr instance
    {
        get
        {
            if (null == _instance)
            {
                _instance = FindObjectOfType(typeof (csBgObjectMgr)) as csBgObjectMgr;
            }

            return _instance;
        }
    }

    void OnApplicationQuit()
    {
        _instance = null;
    }

    void Awake()
    {
        DontDestroyOnLoad(this);
    }

    void Start()
    {
    }

    void Update()
    {
    }

    public void Create(int MapID, int SectorID)
    {
    }

    /// <summary>
    /// Removes each remaining background unit from GameUnitManager and then empties the list. It
    /// returns early when there is no game manager or no list. Slots already nulled by the hit
    /// checks are skipped.
    /// </summary>
    public void Clear()
    {
        if (csSceneMgr.instance.GetGameManager() == null)
            return;

        if (csSceneMgr.instance.GetGameManager().m_listBgObject == null)
            return;

        int count = csSceneMgr.instance.GetGameManager().m_listBgObject.Count;
        for (int i = 0; i < count; i++)
        {
            GameObject bg = csSceneMgr.instance.GetGameManager().m_listBgObject[i];
            if (bg != null)
            {
                MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(bg.GetComponent<GameUnit>());
            }
        }
        csSceneMgr.instance.GetGameManager().m_listBgObject.Clear();
    }

    public void DropItemByBgObject(int nType, GameObject obj, GameObject bg_obj)
    {
        switch (nType)
        {
            case 2:
                return;
        }
    }

    /// <summary>
    /// Returns true if any background object reports a hit. Unlike CheckArrowColl, it goes through
    /// the whole list instead of stopping at the first hit. A result of 2 also frees the slot and,
    /// for a main-team attacker, may slow the camera and drop a soul stone.
    /// </summary>
    public bool CheckDamage(GameObject obj, float dist_x, float dist_z)
    {
        bool bAttack = false;

        for (int i = 0; i < csSceneMgr.instance.GetGameManager().m_listBgObject.Count; i++)
        {
            GameObject bg_obj = csSceneMgr.instance.GetGameManager().m_listBgObject[i];

            if (bg_obj != null)
            {
                int resultBg = bg_obj.GetComponent<csBgObject>().CheckDamage();

                // block
                if (resultBg > 0)
                {
                    bAttack = true;
                    if (resultBg == 2)
                    {
                        if (obj.GetComponent<csAvatar>().isMainTeam())
                        {
                            // The slow camera starts only when the current skill has a non-zero
                            // SlowCam and no slow is already running.
                            int nSlowCam = obj.GetComponent<csAvatar>().GetAtkInfo().CurrentSkillinfo.ownSkillData.SlowCam;
                            if (nSlowCam != 0)
                            {
                                if (csSceneMgr.instance.isActiveSlow() == false)
                                {
                                    csSceneMgr.instance.ActiveSlow(nSlowCam);
                                }
                            }
                            if (csSceneMgr.instance.isPveMode() == true)
                            {
                                // The soul stone is dropped to the RIGHT unless the attacker faces
                                // LEFT.
                                MOVE_TYPE eDir = 0;
                                if (obj.GetComponent<csAvatar>().GetDir(false) != MOVE_TYPE.LEFT)
                                    eDir = MOVE_TYPE.RIGHT;
                                else
                                    eDir = MOVE_TYPE.LEFT;

                                string[] strStage = bg_obj.name.Split('_');
                                csDropMgr.instance.DropSoulStone(bg_obj.transform.position, eDir);
                            }
                        }
                        csSceneMgr.instance.GetGameManager().m_listBgObject[i] = null;
                    }
                }
            }
        }

        return bAttack;
    }

    /// <summary>
    /// Uses the same loop as CheckDamage, but passes the attacker and the distances to each object,
    /// and has no camera or drop effects.
    /// </summary>
    public bool CheckArrowDamage(bool bPC, GameObject obj, float dist_x, float dist_z)
    {
        bool bAttack = false;

        for (int i = 0; i < csSceneMgr.instance.GetGameManager().m_listBgObject.Count; i++)
        {
            GameObject bg_obj = csSceneMgr.instance.GetGameManager().m_listBgObject[i];

            if (bg_obj != null)
            {
                int resultBg = bg_obj.GetComponent<csBgObject>().CheckArrowDamage(bPC, obj, dist_x, dist_z);

                if (resultBg > 0)
                {
                    bAttack = true;
                    if (resultBg == 2)
                    {
                        csSceneMgr.instance.GetGameManager().m_listBgObject[i] = null;
                    }
                }
            }
        }

        return bAttack;
    }

    // use to Filtering bullets hit by obstructing background.
    public bool CheckArrowColl(bool bPC, GameObject obj, float dist_x, float dist_z)
    {
        // Stops at the first blocking object and returns true; the list itself is not changed.
        for (int i = 0; i < csSceneMgr.instance.GetGameManager().m_listBgObject.Count; i++)
        {
            GameObject bg_obj = csSceneMgr.instance.GetGameManager().m_listBgObject[i];

            if (bg_obj != null)
            {
                if (bg_obj.GetComponent<csBgObject>().CheckArrowColl(bPC, obj, dist_x, dist_z))
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Sets the active state of each remaining background object; nulled slots are skipped.
    /// </summary>
    public void Show(bool bShow)
    {
        for (int i = 0; i < csSceneMgr.instance.GetGameManager().m_listBgObject.Count; i++)
        {
            GameObject bg_obj = csSceneMgr.instance.GetGameManager().m_listBgObject[i];

            if (bg_obj != null)
            {
                bg_obj.SetActive(bShow);
            }
        }
    }
}
