/*
 * Builds and places the game's characters (heroes for the UI and for play, dungeon monsters,
 * summons, totems and lobby NPCs) and dresses heroes from their equipment. One scene instance is
 * reached through instance and survives scene loads, and Awake attaches the HeroCreater and
 * MonsterCreater components that the create methods call. Hero dressing reads
 * Heroine.Equip.VisualList and maps each slot to csPartsInfo calls. EquipDefaultParts then fills
 * empty weapon slots from the hero resource. Created objects are grouped under root objects kept
 * in m_AvatarRoot, one index per avatar class and each made on first use, usually with an extra
 * holder object in between.
 */
using System;
using System.Collections.Generic;
using QuaroRo;
using Net.Common.Data.Item;
using UnityEngine;

// 개체를 생성하는 매니저
public class csAvatarMgr : MonoBehaviour
{
    /// <summary>
    /// Cached singleton; it is filled on first access to instance and reset on application quit.
    /// </summary>
    private static csAvatarMgr _instance;
    /// <summary>
    /// Per-class parent objects, each created on first use and named after an AVATAR_CLASS value.
    /// The methods below use index 0 for NONE, 1 for PC, 3 for SUMMON, 4 for TOTEM and 6 for NPC.
    /// </summary>
    public GameObject[] m_AvatarRoot = new GameObject[7];
    public HeroCreater m_HeroCreater;
    public MonsterCreater m_MonsterCreater;
    /// <summary>
    /// Next id passed to GameUnitManager.CreateMonster. It is post-incremented on every call, so
    /// the first dungeon monster gets 10000 and the next gets 10001, even when creation returns
    /// null. NonSerialized keeps Unity from saving or restoring the field, so each run starts at
    /// the initializer.
    /// </summary>
    [NonSerialized]
    public int UniqueID = 10000;

    /// <summary>
    /// Lazy lookup: FindObjectOfType searches the loaded scenes only while the cache is null, so
    /// this returns null if no csAvatarMgr exists yet.
    /// </summary>
    public static csAvatarMgr instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType(typeof(csAvatarMgr)) as csAvatarMgr;
            }
            return _instance;
        }
    }

    /// <summary>
    /// Drops the cached reference so a destroyed instance is not handed out while the application
    /// shuts down.
    /// </summary>
    private void OnApplicationQuit()
    {
        _instance = null;
    }

    private void Awake()
    {
        // The creators are added in code rather than in the inspector; CreatePC and
        // CreateOtherUserPC add HeroCreater again if it is missing.
        this.m_HeroCreater = base.gameObject.AddComponent<HeroCreater>();
        this.m_MonsterCreater = base.gameObject.AddComponent<MonsterCreater>();
        // Keeps the manager and its creator components alive across scene loads.
        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Removes parts for each of the seven slots that has no entry in VisualList, so leftover parts
    /// from slots that are now empty disappear. Slots that do have an entry are left as they are.
    /// Two slots map to differently named parts: ARMOR maps to BODY and GLOVES maps to GLOVE.
    /// </summary>
    public void UnEquipAllExistParts(Heroine HeroInfo, csPartsInfo partsInfo)
    {
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.UNDERWEAR))
        {
            partsInfo.UnEquip(PARTS_TYPE.UNDERWEAR);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.HELMET))
        {
            partsInfo.UnEquip(PARTS_TYPE.HELMET);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.ARMOR))
        {
            partsInfo.UnEquip(PARTS_TYPE.BODY);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.GLOVES))
        {
            partsInfo.UnEquip(PARTS_TYPE.GLOVE);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.LEG))
        {
            partsInfo.UnEquip(PARTS_TYPE.LEG);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.MAIN_WEAPON))
        {
            partsInfo.UnEquip(PARTS_TYPE.MAIN_WEAPON);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.SUB_WEAPON))
        {
            partsInfo.UnEquip(PARTS_TYPE.SUB_WEAPON);
        }
    }

    /// <summary>
    /// Adds a visual part for each equipped item. Null items, and items whose PartsTableRinkNumber
    /// is zero or negative, are skipped before the slot switch, and slots not listed there are
    /// ignored. Armour slots pass the rink number straight to AddParts. Weapons first read the
    /// item's EquipSlotNumber to decide how many parts to attach and where.
    /// </summary>
    public void EquipAllExistParts(Heroine HeroInfo, csPartsInfo partsInfo)
    {
        // The enumerator struct is driven by hand in a while loop; the dictionary must not be
        // modified while this loop runs.
        Dictionary<EquipSlotDefine, EquipmentItem>.Enumerator it = HeroInfo.Equip.VisualList.GetEnumerator();
        while (it.MoveNext())
        {
            var slot = it.Current.Key;
            Item item = it.Current.Value;
            if (item == null)
            {
                continue;
            }
            int rinkNumber = item.Table.PartsTableRinkNumber;
            if (rinkNumber <= 0)
            {
                continue;
            }
            switch (slot)
            {
                case EquipSlotDefine.HELMET:
                case EquipSlotDefine.ARMOR:
                case EquipSlotDefine.LEG:
                case EquipSlotDefine.GLOVES:
                case EquipSlotDefine.UNDERWEAR:
                    partsInfo.AddParts(rinkNumber);
                    break;
                case EquipSlotDefine.MAIN_WEAPON:
                    {
                        var type = item.Table.EquipSlotNumber;
                        switch (type)
                        {
                            // These main-weapon kinds can carry a second model in
                            // PartsTableRinkNumber2. For example, an item with rink 120 and rink2
                            // 121 adds both parts, while rink2 0 adds only 120. Any other
                            // main-weapon kind adds only the first rink number.
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                                if (item.Table.PartsTableRinkNumber != 0)
                                {
                                    partsInfo.AddParts(item.Table.PartsTableRinkNumber);
                                }
                                if (item.Table.PartsTableRinkNumber2 != 0)
                                {
                                    partsInfo.AddParts(item.Table.PartsTableRinkNumber2);
                                }
                                break;
                            default:
                                partsInfo.AddParts(rinkNumber);
                                break;
                        }
                    }
                    break;
                case EquipSlotDefine.SUB_WEAPON:
                {
                    switch (item.Table.EquipSlotNumber)
                    {
                        // Only one-handed weapons and shields get parts from the sub slot. The
                        // first rink is bound to the right-hand bone as SUB_WEAPON, while the
                        // second goes through the plain AddParts overload. Other sub-weapon kinds
                        // match no case and add nothing.
                        case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                        case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                        case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                        case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                        case ITEM_EQUIP_SLOT.SHIELD:
                            if (item.Table.PartsTableRinkNumber != 0)
                            {
                                partsInfo.AddParts(BONE_TYPE.R_HAND, PARTS_TYPE.SUB_WEAPON,
                                                   item.Table.PartsTableRinkNumber);
                            }
                            if (item.Table.PartsTableRinkNumber2 != 0)
                            {
                                partsInfo.AddParts(item.Table.PartsTableRinkNumber2);
                            }
                            break;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Falls back to the hero resource's own weapons when the slot key is missing from VisualList.
    /// A key that is present with a null item still blocks the fallback, and a default id of zero
    /// or less adds nothing.
    /// </summary>
    public void EquipDefaultParts(Heroine HeroInfo, csPartsInfo partsInfo)
    {
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.MAIN_WEAPON) &&
            (HeroInfo.m_ownResHero.MainWeapon > 0))
        {
            partsInfo.AddParts(HeroInfo.m_ownResHero.MainWeapon);
        }
        if (!HeroInfo.Equip.VisualList.ContainsKey(EquipSlotDefine.SUB_WEAPON) &&
            (HeroInfo.m_ownResHero.SubWeapon > 0))
        {
            partsInfo.AddParts(HeroInfo.m_ownResHero.SubWeapon);
        }
    }

    /// <summary>
    /// Has two paths. By default the hero is made through GameUnitManager as a full player unit.
    /// With forge set, it is built directly by CreatePC, dressed from its equipment and left with
    /// no parent.
    /// </summary>
    public GameObject CreateUIChampion(Heroine heroInfo, bool removeAvatar = true, bool forge = false)
    {
        if (!forge)
        {
            // flag is true for any hero other than the account's representative character and is
            // passed on to CreatePlayer.
            var flag = heroInfo.m_ownResHero.HPID != IContents.Account.MyRepChar;
            // The name embeds HPID; for example, HPID 3 gives InventoryHero-3.
            var uniqueName = string.Format("InventoryHero-{0}", heroInfo.m_ownResHero.HPID);
            var player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(
                                                                                                 uniqueName, heroInfo, GameUnitType.Player,
                                                                                                 flag, 1f);
            player.IsConstrainX = false;
            return player.gameObject;
        }

        // Scale 1 keeps CreatePC's holder at unit scale, so the model's world scale does not
        // change when it is moved out of that holder below.
        GameObject playerPc = this.CreatePC(heroInfo.m_ownResHero, 1f);
        playerPc.name = "UI_Champion";
        // Equipped parts go on first, so EquipDefaultParts only fills weapon slots that VisualList
        // lacks.
        this.EquipAllExistParts(heroInfo, playerPc.GetComponent<csPC>().m_csPartsInfo);
        this.EquipDefaultParts(heroInfo, playerPc.GetComponent<csPC>().m_csPartsInfo);
        csAvatar component = playerPc.GetComponent<csAvatar>();
        if (component != null)
        {
            // With removeAvatar true (the default), the csAvatar component is destroyed at once,
            // so the caller receives an object without it.
            if (removeAvatar)
            {
                DestroyImmediate(component);
            }
        }
        if (this.m_AvatarRoot[0] == null)
        {
            this.m_AvatarRoot[0] = new GameObject(string.Empty + AVATAR_CLASS.NONE);
        }
        // The model is moved under a temporary holder inside root 0 and then to the scene root,
        // and the holder is destroyed, so the returned object has no parent. SetParent keeps world
        // position, rotation and scale by default.
        var holder = new GameObject("UI_CHAMPION");
        holder.transform.SetParent(this.m_AvatarRoot[0].transform);
        playerPc.transform.SetParent(holder.transform);
        playerPc.transform.SetParent(null);
        DestroyImmediate(holder);
        return playerPc;
    }

    /// <summary>
    /// Dresses a hero from VisualList with the same skip rules as EquipAllExistParts for null items
    /// and non-positive rink numbers, and the same armour and sub-weapon handling.
    /// </summary>
    public void EquipAll(Heroine heroInfo, csPartsInfo partsInfo)
    {
        Dictionary<EquipSlotDefine, EquipmentItem>.Enumerator it = heroInfo.Equip.VisualList.GetEnumerator();
        while (it.MoveNext())
        {
            var slot = it.Current.Key;
            Item item = it.Current.Value;
            if (item == null)
            {
                continue;
            }
            int rinkNumber = item.Table.PartsTableRinkNumber;
            if (rinkNumber <= 0)
            {
                continue;
            }
            switch (slot)
            {
                case EquipSlotDefine.HELMET:
                case EquipSlotDefine.ARMOR:
                case EquipSlotDefine.LEG:
                case EquipSlotDefine.GLOVES:
                case EquipSlotDefine.UNDERWEAR:
                    partsInfo.AddParts(rinkNumber);
                    break;
                case EquipSlotDefine.MAIN_WEAPON:
                {
                    partsInfo.AddParts(rinkNumber);
                    ITEM_EQUIP_SLOT type = item.Table.EquipSlotNumber;
                    switch (type)
                    {
                        case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                        case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                        case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                        case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                        case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                        case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                        case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                        case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                        case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                        case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            if (item.Table.PartsTableRinkNumber != 0)
                            {
                                partsInfo.AddParts(item.Table.PartsTableRinkNumber);
                            }
                            if (item.Table.PartsTableRinkNumber2 != 0)
                            {
                                partsInfo.AddParts(item.Table.PartsTableRinkNumber2);
                            }
                            break;
                        default:
                            partsInfo.AddParts(rinkNumber);
                            break;
                    }
                    break;
                }
                case EquipSlotDefine.SUB_WEAPON:
                {
                    switch (item.Table.EquipSlotNumber)
                    {
                        case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                        case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                        case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                        case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                        case ITEM_EQUIP_SLOT.SHIELD:
                            if (item.Table.PartsTableRinkNumber != 0)
                            {
                                partsInfo.AddParts(BONE_TYPE.R_HAND, PARTS_TYPE.SUB_WEAPON,
                                                   item.Table.PartsTableRinkNumber);
                            }
                            if (item.Table.PartsTableRinkNumber2 != 0)
                            {
                                partsInfo.AddParts(item.Table.PartsTableRinkNumber2);
                            }
                            break;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Builds a hero model through HeroCreater. HPID doubles as the species id: it is cast to
    /// SPECIES_TYPE both to initialise the avatar and to look up the species shadow. The model ends
    /// up under an unnamed holder inside root 1, and the holder's local scale carries
    /// fDefaultScale; for example, 0.85 gives (0.85, 0.85, 0.85).
    /// </summary>
    public GameObject CreatePC(ResHero resHero, float fDefaultScale = 0.85f)
    {
        // Adds the creator again if Awake never added it or it has been destroyed.
        if (this.m_HeroCreater == null)
        {
            this.m_HeroCreater = base.gameObject.AddComponent<HeroCreater>();
        }
        GameObject obj = this.m_HeroCreater.CreateDefaultPC(resHero);
        obj.GetComponent<csPC>().m_csAvatar.InitAvatar((SPECIES_TYPE) resHero.HPID);
        ResSpecies resSpecies = ResourceManager.instance.GetResSpecies((SPECIES_TYPE) resHero.HPID);
        obj.GetComponent<csPC>().m_csPartsInfo.CreateShadow(resSpecies.ShadowType);

        if (obj == null)
        {
            return null;
        }
        if (this.m_AvatarRoot[1] == null)
        {
            this.m_AvatarRoot[1] = new GameObject(string.Empty + AVATAR_CLASS.PC);
        }

        GameObject holder = new GameObject();
        holder.transform.SetParent(this.m_AvatarRoot[1].transform);
        obj.transform.SetParent(holder.transform);
        // The holder is scaled instead of the model, so the model keeps its own local scale from
        // the prefab.
        holder.transform.localScale = Vector3.one * fDefaultScale;
        return obj;
    }

    /// <summary>
    /// Builds the model the same way as CreatePC, with the same species shadow, root 1 placement
    /// and holder scaling.
    /// </summary>
    public GameObject CreateOtherUserPC(ResHero resHero, List<CItem> p_List, float fDefaultScale = 0.85f)
    {
        if (this.m_HeroCreater == null)
        {
            this.m_HeroCreater = base.gameObject.AddComponent<HeroCreater>();
        }
        GameObject obj = this.m_HeroCreater.CreateDefaultPC(resHero);
        obj.GetComponent<csPC>().m_csAvatar.InitAvatar((SPECIES_TYPE) resHero.HPID);
        ResSpecies resSpecies = ResourceManager.instance.GetResSpecies((SPECIES_TYPE) resHero.HPID);
        obj.GetComponent<csPC>().m_csPartsInfo.CreateShadow(resSpecies.ShadowType);

        if (obj == null)
        {
            return null;
        }
        if (this.m_AvatarRoot[1] == null)
        {
            this.m_AvatarRoot[1] = new GameObject(string.Empty + AVATAR_CLASS.PC);
        }

        GameObject holder = new GameObject();
        holder.transform.SetParent(this.m_AvatarRoot[1].transform);
        obj.transform.SetParent(holder.transform);
        holder.transform.localScale = Vector3.one * fDefaultScale;
        return obj;
    }

    /// <summary>
    /// Hands creation to GameUnitManager with the next UniqueID, the prototype, the level and the
    /// star. On success, the monster is switched to automatic skill use; if creation fails, null is
    /// returned.
    /// </summary>
    public GameObject CreateDungeonMonster(int nProtoID, int level, Vector3 pos,
                                           AVATAR_CLASS eAvatar = AVATAR_CLASS.MONSTER, float fDefaultSacle = 0.8f,
                                           GameObject objMaster = null, int star = 1)
    {
        var gm = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance;
        MonsterUnit monster = gm.CreateMonster(this.UniqueID++, nProtoID, level, star, GameUnitType.Monster, false, true);
        if (monster != null)
        {
            monster.SetAuto(AutoModeType.AutoSkill);
            return monster.gameObject;
        }

        return null;
    }

    /// <summary>
    /// Instantiates a monster prefab as a summon and fills its csPC data from the monster table. A
    /// cardIndex of 0 returns null before any lookup is made.
    /// </summary>
    public GameObject CreateSummonPC(int cardIndex, int level, Vector3 pos)
    {
        if (csSceneMgr.instance.isShowLog())
            Debug.Log("CreateSummonPC : " + cardIndex);

        if (cardIndex == 0)
        {
            return null;
        }

        ResMonster resMonster = ResourceManager.instance.GetResMonster(cardIndex);
        ResResource res = ResourceManager.instance.GetResResource(resMonster.MainBody);
        // The loaded prefab is instantiated at pos with no rotation, and the copy is named with a
        // summon_pc_ prefix before the resource name.
        GameObject monster =
            (GameObject) Instantiate(ResManager.Load(res.Path, res.Name + ".prefab", pos, Quaternion.identity, true));
        monster.name = "summon_pc_" + res.Name;

        // The prefab must already contain a csPC, because the component is fetched here, not
        // added.
        monster.GetComponent<csPC>().m_csCharInfo.m_CharBattleStat.Level = level;
        monster.GetComponent<csPC>().m_csCharInfo.eAvatar = AVATAR_CLASS.SUMMON;
        monster.GetComponent<csPC>().m_csCharInfo.m_CharPropreties.nProtoID = cardIndex;
        monster.GetComponent<csPC>().m_csCharInfo.eSpecies = resMonster.Species;
        monster.GetComponent<csPC>().m_csCharInfo.SetSkill(resMonster);
        monster.GetComponent<csPC>().m_csCharInfo.InitStat();
        monster.GetComponent<csPC>().m_csCharInfo.InitStat_Passive();

        ResSpecies resSpecies = ResourceManager.instance.GetResSpecies(resMonster.Species);
        monster.GetComponent<csPC>().m_csPartsInfo.CreateShadow(resSpecies.ShadowType);

        monster.AddComponent<csEventMgr>();
        csAvatar avatar = monster.GetComponent<csAvatar>();
        // Links the parts info to the same csAvatar that csPC holds, so both refer to one avatar.
        monster.GetComponent<csPC>().m_csPartsInfo.m_csAvatar = monster.GetComponent<csPC>().m_csAvatar;

        IronUI.IronInGameMessage.AddSpeechBalloon(monster);

        // Root 3 is shared by all summons, and each summon gets its own holder named SUMMON
        // beneath it.
        if (this.m_AvatarRoot[3] == null)
        {
            this.m_AvatarRoot[3] = new GameObject(string.Empty + AVATAR_CLASS.SUMMON);
        }
        GameObject holder = new GameObject(string.Empty + AVATAR_CLASS.SUMMON);
        holder.transform.SetParent(this.m_AvatarRoot[3].transform);
        monster.transform.SetParent(holder.transform);
        return monster;
    }

    /// <summary>
    /// Works like CreateSummonPC, but adds a csPC to the instantiated prefab, copies the master's
    /// battle stats, sets a life time of 5 and enables automatic skill use. A nProtoID of 0 returns
    /// null.
    /// </summary>
    public GameObject CreateTotem(int nProtoID, int level, Vector3 pos, GameObject master)
    {
        if (nProtoID == 0)
        {
            return null;
        }

        ResMonster resMonster = ResourceManager.instance.GetResMonster(nProtoID);
        ResResource res = ResourceManager.instance.GetResResource(resMonster.MainBody);
        GameObject monster =
            (GameObject) Instantiate(ResManager.Load(res.Path, res.Name + ".prefab", pos, Quaternion.identity, true));
        monster.name = "totem_" + res.Name;

        monster.AddComponent<csPC>();
        monster.GetComponent<csPC>().m_csCharInfo.m_CharBattleStat.Level = level;
        monster.GetComponent<csPC>().m_csCharInfo.eAvatar = AVATAR_CLASS.TOTEM;
        monster.GetComponent<csPC>().m_csCharInfo.m_CharPropreties.nProtoID = nProtoID;
        monster.GetComponent<csPC>().m_csCharInfo.eSpecies = resMonster.Species;
        // Replaces the totem's m_CharBattleStat, which the level was written to above, with the
        // master's. master must be non-null and carry a csPC.
        monster.GetComponent<csPC>().m_csCharInfo.m_CharBattleStat = master.GetComponent<csPC>().m_csCharInfo.m_CharBattleStat;
        monster.GetComponent<csPC>().m_csCharInfo.SetSkill(resMonster);

        ResSpecies resSpecies = ResourceManager.instance.GetResSpecies(resMonster.Species);
        monster.GetComponent<csPC>().m_csPartsInfo.CreateShadow(resSpecies.ShadowType);
        monster.GetComponent<csPC>().SetAutoMode(AUTO_MODE.INCLUDE_SKILL);
        monster.GetComponent<csPC>().m_csAvatar.SetLifeTime(5.0f);
        monster.GetComponent<csPC>().m_csPartsInfo.m_csAvatar = monster.GetComponent<csPC>().m_csAvatar;

        if (this.m_AvatarRoot[4] == null)
        {
            this.m_AvatarRoot[4] = new GameObject(string.Empty + AVATAR_CLASS.TOTEM);
        }
        // Like summons, each totem gets its own holder under the shared root 4.
        GameObject holder = new GameObject(string.Empty + AVATAR_CLASS.TOTEM);
        holder.transform.SetParent(this.m_AvatarRoot[4].transform);
        monster.transform.SetParent(holder.transform);
        return monster;
    }

    /// <summary>
    /// Returns the world position of the navigation marker's object.
    /// </summary>
    protected Vector3 GetSectorPos(NAVI_DATA NaviData)
    {
        return NaviData.gameObject.transform.position;
    }

    /// <summary>
    /// Places an NPC at the respawn point whose navigation data matches its NpcID. The height is
    /// forced to 0: a marker at (3, 1.5, -2) gives (3, 0, -2), and with no marker the NPC goes to
    /// (0, 0, 0). The value is written as localPosition, so it is relative to the NPC's parent.
    /// </summary>
    public void SetTransform_NPC(ResLobbyNpc resNpc, GameObject objNpc)
    {
        Vector3 pos = Vector3.zero;

        NAVI_DATA NaviData = null;
        NaviData = csTriggerMgr.instance.m_Navigation.GetNaviDataByTypeID(NAVI_SRC_TYPE.RESPAWN_POINT, resNpc.NpcID);
        if (NaviData != null)
        {
            pos = this.GetSectorPos(NaviData);
        }
        Vector3 newPos = new Vector3(pos.x, 0f, pos.z);
        objNpc.transform.localPosition = newPos;
    }

    /// <summary>
    /// Instantiates an NPC prefab and adds the character, parts and avatar components. Species data
    /// and the shadow always come from POSTMAN, while eSpecies, which InitAvatar receives, comes
    /// from resNpc.Index cast to SPECIES_TYPE.
    /// </summary>
    public GameObject CreateNPC(ResLobbyNpc resNpc)
    {
        ResResource res = ResourceManager.instance.GetResResource(resNpc.Resource);
        GameObject npcObj = (GameObject) Instantiate(ResManager.Load<GameObject>(res.Path, res.Name + ".prefab", true));

        csCharInfo pcState = npcObj.AddComponent<csCharInfo>();
        pcState.eAvatar = AVATAR_CLASS.NPC;
        pcState.eSpecies = (SPECIES_TYPE) resNpc.Index;
        pcState.SetSpeicesData(SPECIES_TYPE.POSTMAN);
        csPartsInfo partsInfo = npcObj.AddComponent<csPartsInfo>();
        ResSpecies resSpecies = ResourceManager.instance.GetResSpecies(SPECIES_TYPE.POSTMAN);
        partsInfo.CreateShadow(resSpecies.ShadowType);

        csAvatar avatar = npcObj.AddComponent<csAvatar>();
        avatar.InitAvatar(pcState.eSpecies);
        npcObj.AddComponent<csEventMgr>();
        // csNPC is read from the prefab, not added, so the prefab must contain one.
        npcObj.GetComponent<csNPC>().SetNpcID(resNpc.NpcID);
        npcObj.GetComponent<csNPC>().m_ownResNpc = resNpc;

        if (this.m_AvatarRoot[6] == null)
        {
            this.m_AvatarRoot[6] = new GameObject(string.Empty + AVATAR_CLASS.NPC);
        }
        // Parenting comes before SetTransform_NPC because that method writes localPosition, which
        // is measured from root 6.
        npcObj.transform.SetParent(this.m_AvatarRoot[6].transform);
        this.SetTransform_NPC(resNpc, npcObj);
        return npcObj;
    }
}
