/*
 * Builds a hero in the scene from a species setting. Create looks up the hero resource and, if
 * asked, spawns the PC under this object. It then creates the hero's data and applies the
 * configured equipment slots to it. CreateDefaultPC and InitProperty_Hero set up a body prefab on
 * their own: they register the body, hair, face and underwear parts, then add the input and event
 * components. Setting m_bActive triggers one Create on the next Update.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using QuaroRo;

[Serializable]
public class EQUIP_ITEM
{
    /// <summary>
    /// Pairs a slot with the item ID that Equip places in it.
    /// </summary>
    public QuaroRo.EquipSlotDefine eSlot;
    public int nItemID;
}

[Serializable]
public class HeroCreater : MonoBehaviour
{
    public QuaroRo.Heroine m_ownHeroData;
    public IList<QuaroRo.Heroine> m_listHero = new List<QuaroRo.Heroine>();
    public bool m_bActive = false;
    public AVATAR_CLASS m_eAvatar;
    public SPECIES_TYPE m_eSpeceis;
    /// <summary>
    /// Equip walks all 13 entries.
    /// </summary>
    public EQUIP_ITEM[] m_arrEquipItem = new EQUIP_ITEM[13];
    
    // Use this for initialization
    void Start()
    {

    }

    public void Init(GameObject objData)
    {
    }

    public GameObject LoadRes(ResResource res_table, string p_Name)
    {
        // Loads "<name>.prefab" from the resource path and instantiates it; the as-cast yields
        // null if the result is not a GameObject.
        return Instantiate(ResManager.Load(res_table.Path, p_Name + ".prefab", Vector3.zero, Quaternion.identity,true)) as GameObject;
    }

    public bool InitDefaultStat(ResHero resHero, GameObject objHero)
    {
        // Only the presence of the csPC character info is checked; false makes InitProperty_Hero
        // stop before adding parts.
        if (objHero.GetComponent<csPC>().m_csCharInfo == null)
        {
            return false;
        }

        return true;
    }

    public GameObject CreateDefaultPC(ResHero resHero)
    {
        ResResource res_table = ResourceManager.instance.GetResResource(resHero.Body);
        string fileName = res_table.Name;

        if (csSceneMgr.instance.GetSceneType() == GAME_SCENE_TYPE.LOBBY)
        {
            // In the lobby scene, the lobby variant of the prefab is loaded; for example, "Body"
            // becomes "Body_lobby".
            fileName += "_lobby";
        }

        GameObject obj = LoadRes(res_table, fileName);
        if (obj != null)
        {
            // The object is named after the SPECIES_TYPE value for the hero's HPID.
            obj.name = string.Empty + (SPECIES_TYPE)resHero.HPID;

            InitProperty_Hero(resHero, obj);
        }

        return obj;
    }

    public void InitProperty_Hero(ResHero resHero, GameObject objHero)
    {
        if (!InitDefaultStat(resHero, objHero))
            return;
        
        // Body도 parts에 따로 set하여 교체될 수 있도록.
        objHero.GetComponent<csPC>().m_csPartsInfo.resHero = resHero;
        // The body is registered as a BODY_SKIN part with no bone, so it can be swapped like other
        // parts.
        objHero.GetComponent<csPC>().m_csPartsInfo.AddParts(
            objHero.GetComponent<csAvatar>().m_objBody,
            BONE_TYPE.NONE,
            PARTS_TYPE.BODY_SKIN,
            resHero.Body,
            false);

        // parts에 hair, face 정보를 넣어준다.
        objHero.GetComponent<csPC>().m_csPartsInfo.AddParts(resHero.Hair, true);
        objHero.GetComponent<csPC>().m_csPartsInfo.AddParts(resHero.Face, true);
        
        // Heroes whose HPID is 255 get no underwear part.
        if (resHero.HPID != 255)
        {
            objHero.GetComponent<csPC>().m_csPartsInfo.AddParts(resHero.Underwear, true);
        }

        // Additional Component.
        csAvatar csAvatarObj = objHero.GetComponent<csAvatar>();
        // The battle input component is added and also stored on the avatar.
        csAvatarObj.m_csInput = objHero.AddComponent<csBattleInput>();
        objHero.AddComponent<csEventMgr>();
    }

    public void Equip(QuaroRo.Heroine objHeroine, GameObject objHero)
    {
        // 장비 슬롯 갯수.
        for (int i = 0; i < m_arrEquipItem.Length; ++i)
        {
            // An item is built for every entry, including NONE slots, before the slot is examined.
            QuaroRo.EquipmentItem equipItem = new QuaroRo.EquipmentItem(m_arrEquipItem[i].nItemID);
        
            // Only helmet, armor, leg, gloves, main weapon, sub weapon and underwear are applied;
            // accessories, summons and NONE are passed over.
            switch (m_arrEquipItem[i].eSlot)
            {
                case QuaroRo.EquipSlotDefine.NONE:
                    break;
                case QuaroRo.EquipSlotDefine.HELMET:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.HELMET);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.ARMOR:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.ARMOR);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.LEG:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.LEG);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.GLOVES:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.GLOVES);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.MAIN_WEAPON:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.MAIN_WEAPON);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.SUB_WEAPON:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.SUB_WEAPON);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.UNDERWEAR:
                    {
                        equipItem.SetEquipInfor(QuaroRo.EquipSlotDefine.UNDERWEAR);
                        objHeroine.Equip.SetEquipmentItem(equipItem);
                    }
                    break;
                case QuaroRo.EquipSlotDefine.EARRING:
                    break;
                case QuaroRo.EquipSlotDefine.NECKLACE:
                    break;
                case QuaroRo.EquipSlotDefine.RING:
                    break;
                case QuaroRo.EquipSlotDefine.L_SUMMON:
                    break;
                case QuaroRo.EquipSlotDefine.R_SUMMON:
                    break;
            }

        }
        
        // Visual parts are updated only when a GameObject exists, so Create without resources
        // still fills in the hero data and equipment.
        if( objHero != null )
            csAvatarMgr.instance.EquipAllExistParts(objHeroine, objHero.GetComponent<csPC>().m_csPartsInfo);
    }

    public void Create( bool bIncludeResource = true )
    {
        ResHero resHero = ResourceManager.instance.GetResHero( (byte)m_eSpeceis );
        if( resHero == null )
            return;

        GameObject obj = null;

        if( bIncludeResource )
        {
            // The PC is created at a factor of 0.85 and reset to this object's origin and
            // rotation.
            obj = csAvatarMgr.instance.CreatePC(resHero, 0.85F);
            obj.transform.SetParent(gameObject.transform);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;
        }

        m_ownHeroData = new QuaroRo.Heroine ( resHero.HPID );
        // The hero data is built from the same HPID the resource supplied.
        m_ownHeroData.BuildInfor((int)resHero.HPID);

        Equip(m_ownHeroData, obj);
    }

    // Update is called once per frame
    void Update()
    {
        if(m_bActive)
        {
            // The flag is cleared before Create, so one toggle yields one creation.
            m_bActive = false;
            Create();
        }
    }
}
