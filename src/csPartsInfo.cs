/*
 * Manages the equipment pieces attached to one character. It maps species bone names to
 * transforms, loads part prefabs (synchronously or as a coroutine), binds skinned meshes to the
 * character's skeleton, and keeps dependent pieces shown or hidden together: hair and face under a
 * helmet, underwear under body armour. Every part lives in m_ListParts keyed by PARTS_TYPE.
 * Breaking or removing a part only marks it bDestroy and deactivates it, and repair clears the
 * flag again. Shader swaps, highlight colours, ghost and overlay materials all act on the per-part
 * material lists gathered when a part is loaded. Init_Bone must run before anything reads
 * m_ListBoneNode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Utility;
using UnityEngine;

public class csPartsInfo : MonoBehaviour
{
	/// <summary>
	/// Copied into each skinned part's fBaseWeight when it is equipped; nothing in this class
	/// changes it from 0.
	/// </summary>
	float fBaseWeight = 0f;

	/// <summary>
	/// Holds Observer&lt;CurrentDamageInfor&gt; entries. AddObserver keeps it free of duplicate
	/// references, and DamageUI notifies them in insertion order.
	/// </summary>
	ArrayList m_pObserverList = new ArrayList();
	/// <summary>
	/// One entry per part slot. An entry stays in place when its part is broken or removed, with
	/// bDestroy set instead. Entries are only removed by UnEquip, by a reload of a different
	/// resource into the same slot, or by OnDestroy.
	/// </summary>
	public Dictionary<PARTS_TYPE, PartsInfo> m_ListParts = new Dictionary<PARTS_TYPE, PartsInfo>();
	/// <summary>
	/// Filled once by AddBoneTransform, where ROOT always maps to this transform. RemoveParts,
	/// DestroyAllParts and AddPartsAsync index it directly, so they throw KeyNotFoundException for
	/// a bone that was never found.
	/// </summary>
	Dictionary<BONE_TYPE, Transform> m_ListBoneNode = new Dictionary<BONE_TYPE, Transform>(); 
	/// <summary>
	/// One instance is reused for every damage notification, so an observer that keeps the
	/// reference sees it overwritten by the next hit.
	/// </summary>
	CurrentDamageInfor m_pCurrentDamageFeedback = new CurrentDamageInfor();

	public ResHero resHero = null;
	/// <summary>
	/// Shader currently applied to all parts; ChangeShader compares against it to skip repeated
	/// swaps.
	/// </summary>
	SHADER_TYPE eShader = SHADER_TYPE.NONE;
	GameObject Shadow = null;
	ParticleEffectGripper CharMarker = null;
	public bool bEnemyHide = false;
	/// <summary>
	/// Shared on/off state for the overlay material that AddMaterial adds; it is a single flag for
	/// all material types.
	/// </summary>
	bool bAddShader = false;
	/// <summary>
	/// Time.time of the last part-break sound; used to play that sound at most once per 0.2
	/// seconds.
	/// </summary>
	float m_fLastSoundTime = 0;
	
	/// <summary>
	/// Particle system objects switched off by ActiveGhost for an OPC, kept so that DeActiveGhost
	/// can switch the same ones back on.
	/// </summary>
	List<GameObject> listHideEffect = new List<GameObject>();

	public csCharInfo m_csCharInfo = null;
	public csAvatar m_csAvatar = null;
	/// <summary>
	/// Bit flags ORed in by AddDotType and AddType; DamageUI and DamageUIClear reset it to 0.
	/// </summary>
	int m_iDamageType = 0;
	bool bInGame = true;

	/// <summary>
	/// Last visibility value applied by Show; Start forces it onto the renderers once.
	/// </summary>
	bool m_bShow = true;
	public bool isShowEquipment = true;

	bool m_bWeaponShow = true;

	void Awake()
	{
		Init ();
	}

	/// <summary>
	/// Must be called exactly once, after Init has set m_csCharInfo and before any bone lookup. A
	/// second call throws, because ROOT is added again with Dictionary.Add.
	/// </summary>
	public void Init_Bone()
	{
		AddBoneTransform ();
	}

	/// <summary>
	/// Caches the sibling components and the starting shader. GetBaseShader reads m_csCharInfo, so
	/// a csCharInfo must be on the same GameObject.
	/// </summary>
	public void Init()
	{
		m_csCharInfo = gameObject.GetComponent<csCharInfo>();
		m_csAvatar = gameObject.GetComponent<csAvatar> ();
		eShader = GetBaseShader ();
	}

	void Start()
	{
		// bForce applies the initial state even though m_bShow already equals it.
		Show(m_bShow, true);
	}

	bool bTestShader = false;
	float m_fReturnShaerTime = 0f;

	/// <summary>
	/// Counts down the timer set by DamageShader or ComboShader. For example, DamageShader(0.5f)
	/// highlights at 1, and on the first frame where the summed deltaTime reaches 0.5,
	/// _ReturnShader restores the 0.8 grey.
	/// </summary>
	void Update()
	{
		if(m_fReturnShaerTime > 0f)
		{
			m_fReturnShaerTime -= Time.deltaTime;
			if(m_fReturnShaerTime <= 0f)
				_ReturnShader();
		}
	}

	/// <summary>
	/// Each DOT type sets its own bit. Types not listed leave m_iDamageType unchanged, and adding
	/// the same type again has no further effect.
	/// </summary>
	public void AddDotType(DOT_TYPE eAtt)
	{
		switch (eAtt)
		{
		case DOT_TYPE.POISON:    m_iDamageType |= 256;
			break;
		case DOT_TYPE.FIRE:    m_iDamageType |= 32;
			break;
		case DOT_TYPE.BLOOD:   m_iDamageType |= 128;
			break;
		case DOT_TYPE.ICE:   m_iDamageType |= 64;
			break;
		}
	}

	public void AddType(int p_typeAdd)
	{
		m_iDamageType |= p_typeAdd;
	}

	/// <summary>
	/// Compares by reference, so adding the same observer twice keeps a single entry.
	/// </summary>
	public void AddObserver(Observer<CurrentDamageInfor> p_observer)
	{
		foreach (Observer<CurrentDamageInfor> observer in m_pObserverList)
		{
			if (observer == p_observer)
			{
				return;
			}
		}

		m_pObserverList.Add(p_observer);
	}

	/// <summary>
	/// Searches the avatar's effect nodes in order for an exact name match and falls back to this
	/// character's root transform when none matches. Requires m_csAvatar to be set.
	/// </summary>
	public Transform GetEffectNode(string strBone)
	{
		for(int i=0; i<m_csAvatar.m_listEffectNode.Count; ++i)
		{
			if(m_csAvatar.m_listEffectNode[i].name == strBone)
				return m_csAvatar.m_listEffectNode[i].transform;
		}

		return transform;
	}

	/// <summary>
	/// Looks in the cached skeleton first, then maps UPPER, MIDDLE and BOTTOM to effect nodes by
	/// name. Any other unmapped bone gets the root transform, so the result is never null.
	/// </summary>
	public Transform GetBoneNode(BONE_TYPE eBone)
	{
		if(m_ListBoneNode.ContainsKey(eBone))
			return m_ListBoneNode[eBone];

		switch(eBone)
		{
		case BONE_TYPE.UPPER:			return GetEffectNode("Upper");
		case BONE_TYPE.MIDDLE:			return GetEffectNode("Middle");
		case BONE_TYPE.BOTTOM:			return GetEffectNode("Bottom");
		}

		return transform;
	}

	/// <summary>
	/// Tests one candidate transform against the species' configured bone name for eBone. A
	/// configured name of "Root" returns this character's transform whatever ts is. A bone type
	/// without a case, or a name mismatch, gives null.
	/// </summary>
	public Transform FindBone(BONE_TYPE eBone, Transform ts)
	{
		string sz = null;
		switch(eBone)
		{
		case BONE_TYPE.HEAD:			sz = m_csCharInfo.SpeciesInfo.Head; break;
		case BONE_TYPE.BODY:			sz = m_csCharInfo.SpeciesInfo.Body; break;
		case BONE_TYPE.PELVIS:			sz = m_csCharInfo.SpeciesInfo.Pelvis; break;
		case BONE_TYPE.R_HAND:			sz = m_csCharInfo.SpeciesInfo.RHand; break;
		case BONE_TYPE.L_HAND:			sz = m_csCharInfo.SpeciesInfo.LHand; break;
		case BONE_TYPE.R_FOOT:			sz = m_csCharInfo.SpeciesInfo.RFoot; break;
		case BONE_TYPE.L_FOOT:			sz = m_csCharInfo.SpeciesInfo.LFoot; break;
		case BONE_TYPE.GUARD:			sz = m_csCharInfo.SpeciesInfo.Guard; break;
		case BONE_TYPE.SHOT:			sz = m_csCharInfo.SpeciesInfo.Shot; break;
		case BONE_TYPE.R_EYE:			sz = m_csCharInfo.SpeciesInfo.REye; break;
		case BONE_TYPE.L_EYE:			sz = m_csCharInfo.SpeciesInfo.LEye; break;
		case BONE_TYPE.MOUTH:			sz = m_csCharInfo.SpeciesInfo.Mouth; break;
		case BONE_TYPE.EXTRA1:		sz = m_csCharInfo.SpeciesInfo.Extra1; break;
		case BONE_TYPE.EXTRA2:		sz = m_csCharInfo.SpeciesInfo.Extra2; break;
		}

		if(sz != null &&  sz == ts.name)
			return ts;

		if(sz != null &&  sz == "Root")
			return transform;

		return null;
	}

	/// <summary>
	/// Visits every active descendant, starting with this object itself. For each bone type from
	/// HEAD up to MAX that is still unmapped, it keeps the first transform FindBone accepts. The
	/// count compared with BoneCount includes the ROOT entry, so a BoneCount of 5 stops after ROOT
	/// plus four bones. If fewer bones are found, the scan simply runs to the end.
	/// </summary>
	void AddBoneTransform()
	{
		m_ListBoneNode.Add(BONE_TYPE.ROOT, transform);
		Transform[] allChild = gameObject.GetComponentsInChildren<Transform>();
		foreach(Transform child in gameObject.GetComponentsInChildren<Transform>())
		{
			for(BONE_TYPE eBoneType = BONE_TYPE.HEAD; eBoneType < BONE_TYPE.MAX; eBoneType++)
			{
				if(m_ListBoneNode.ContainsKey(eBoneType) == false)
				{
					Transform ts = FindBone(eBoneType, child);
					if(ts)
					{
						m_ListBoneNode.Add(eBoneType, ts);
						if(m_csCharInfo.SpeciesInfo.BoneCount == m_ListBoneNode.Count)
							return;
					}
				}
			}
		}
	}

	/// <summary>
	/// Destroys every part GameObject still held, broken ones included, because bDestroy only
	/// deactivated them.
	/// </summary>
	void OnDestroy()
	{
		for(int i=0; i< (int)PARTS_TYPE.MAX; ++i)
		{
			PARTS_TYPE eType = (PARTS_TYPE)i;
			if(m_ListParts.ContainsKey(eType) && m_ListParts[eType].Parts)
				Destroy(m_ListParts[eType].Parts);
		}

		m_ListParts.Clear();
	}

	/// <summary>
	/// Brings every broken part back and reapplies the helmet and body visibility rules. Unity also
	/// calls a public method named Reset in the editor when the component is added or reset, so
	/// this runs there too.
	/// </summary>
	public void Reset()
	{
		for(int i=0; i< (int)PARTS_TYPE.MAX; ++i)
		{
			PARTS_TYPE eType = (PARTS_TYPE)i;
			if(m_ListParts.ContainsKey(eType) == false)
				continue;
			
			m_ListParts[eType].Reset();
			PartsInfo tmpInfo = m_ListParts[eType];
			tmpInfo.bDestroy = false;
			m_ListParts[eType] = tmpInfo;

			switch(eType)
			{
				case PARTS_TYPE.HELMET:
				{
					// Hair and face visibility comes from the helmet resource's UseHair and
					// UseFace flags.
					ResResource resource = ResourceManager.instance.GetResResource(m_ListParts[eType].ResourceID);
					
					if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
					{
						PartsInfo info1 = m_ListParts[PARTS_TYPE.HAIR];
						info1.bActiveParts = resource.UseHair;
						info1.Parts.SetActive(info1.bActiveParts);
						m_ListParts[PARTS_TYPE.HAIR] = info1;
					}
					if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
					{
						PartsInfo info1 = m_ListParts[PARTS_TYPE.FACE];
						info1.bActiveParts = resource.UseFace;
						info1.Parts.SetActive(info1.bActiveParts);
						m_ListParts[PARTS_TYPE.FACE] = info1;
					}
				}
				break;
				
				case PARTS_TYPE.BODY:
				{
					// A body part covers the underwear, so the underwear is deactivated whenever
					// the body comes back.
					if(m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
					{
						PartsInfo info1 = m_ListParts[PARTS_TYPE.UNDERWEAR];
						info1.bActiveParts = false;
						info1.Parts.SetActive(info1.bActiveParts);
						m_ListParts[PARTS_TYPE.UNDERWEAR] = info1;
					}
				}
				break;
			}
		}
	}

    /// <summary>
    /// Coroutine form of equipping by resource id. It replaces any different resource already in
    /// the slot, applies the dependent visibility rules and waits for the asset bundle load. It
    /// then either parents the instance to a bone or binds it to the skeleton. The slot stays empty
    /// until the final Add on the last line.
    /// </summary>
    public IEnumerator AddPartsAsync(int index, bool bEffect = true)
    {
        if (index == 0)
            yield break;

        ResResource res_table = ResourceManager.instance.GetResResource(index);

        if (m_ListParts.ContainsKey(res_table.PartsType))
        {
            // Equipping the resource already in the slot does nothing.
            if (m_ListParts[res_table.PartsType].ResourceID == index)
                yield break;

            // A different resource in the slot is destroyed and its entry removed first, because
            // the final Dictionary.Add would throw on an existing key.
            if (m_ListParts[res_table.PartsType].Parts)
                Destroy(m_ListParts[res_table.PartsType].Parts);
            m_ListParts.Remove(res_table.PartsType);
        }

        // With the Protect option at 1, underwear is loaded from the pack, path and name of
        // resource 10000, while the new entry still records the requested index.
        if (res_table.PartsType == PARTS_TYPE.UNDERWEAR &&
            csFileMgr.instance.GetOptionInfo().Protect == 1)
        {
            ResResource resProtect = ResourceManager.instance.GetResResource(10000);
            res_table.strPackID = resProtect.PackID;
            res_table.strPath = resProtect.Path;
            res_table.strName = resProtect.Name;
        }

        PartsInfo info = new PartsInfo(res_table.PartsType, index);
        // A helmet sets hair and face from its resource's UseHair/UseFace flags. The HideHelmet
        // option forces both on, because the helmet will not be drawn.
        if (res_table.PartsType == PARTS_TYPE.HELMET)
        {
            if (m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
            {
                PartsInfo info1 = m_ListParts[PARTS_TYPE.HAIR];
                info1.bActiveParts = res_table.UseHair;

                if (csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
                {
                    info1.bActiveParts = true;
                }
                info1.Parts.SetActive(info1.bActiveParts);
                m_ListParts[PARTS_TYPE.HAIR] = info1;
            }
            if (m_ListParts.ContainsKey(PARTS_TYPE.FACE))
            {
                PartsInfo info1 = m_ListParts[PARTS_TYPE.FACE];
                info1.bActiveParts = res_table.UseFace;

                if (csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
                {
                    info1.bActiveParts = true;
                }
                info1.Parts.SetActive(info1.bActiveParts);
                m_ListParts[PARTS_TYPE.FACE] = info1;
            }
        }
        else if (res_table.PartsType == PARTS_TYPE.BODY)
        {
            if (m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
            {
                PartsInfo info1 = m_ListParts[PARTS_TYPE.UNDERWEAR];
                info1.bActiveParts = false;
                info1.Parts.SetActive(info1.bActiveParts);
                m_ListParts[PARTS_TYPE.UNDERWEAR] = info1;
            }
        }

        info.bActiveParts = true;

        AssetBundleRequest assetReq = null;
        UnityEngine.Object res = ResManager.LoadAsync(res_table.Path, res_table.Name + ".prefab", ref assetReq, typeof(UnityEngine.GameObject));
        // LoadAsync either returns the object at once or fills assetReq. With neither there is
        // nothing to load, and the coroutine ends without adding an entry.
        if (res == null && assetReq == null)
            yield break;
        // Waits one frame per pass until the bundle request finishes.
        while (res == null && assetReq != null && assetReq.isDone == false)
            yield return null;

        res = res != null ? res : assetReq.asset;

        info.Parts = Instantiate(res, transform.position, Quaternion.identity) as GameObject;
        // Yielding a plain object resumes the coroutine on the next frame.
        yield return info.Parts;
        info.Parts.transform.eulerAngles = transform.eulerAngles;
        // For example, a character named A and an instance named B(Clone) give x_A_B(Clone).
        info.Parts.name = "x_" + gameObject.name + "_" + info.Parts.name;

        // Rigid parts follow a bone by parenting. Skinned parts stay where they are and share the
        // character's skeleton through Equip.
        if (res_table.AttachNode != BONE_TYPE.NONE)
        {
            if (!m_ListBoneNode.ContainsKey(res_table.AttachNode))
            {
                Debug.LogError("Error AddParts Attach Node");
            }
            Transform attachNode = m_ListBoneNode[res_table.AttachNode];
            info.Parts.transform.position = attachNode.position;
            info.Parts.transform.eulerAngles = attachNode.eulerAngles;
            info.Parts.transform.parent = attachNode;
            info.ParentNode = attachNode;
        }
        else
        {
            // Registers each material for later shader and colour swaps and records its renderer
            // transform in aMatTS for overlay materials. Materials on a Behind_View shader are
            // left out.
            SkinnedMeshRenderer[] renderers = info.Parts.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer mesh in renderers)
            {
                // Taken once: AddMaterial's Init hands the renderer a new array.
                Material[] materials = mesh.materials;
                for (int j = 0; j < materials.Length; ++j)
                {
                    if (materials[j].shader.name.Contains("Behind_View") == true)
                        continue;

                    info.aMatTS.Add(mesh.transform);
                    MATERIAL_DATA material = new MATERIAL_DATA();
                    material.eRenderingType = RENDERING_TYPE.MAIN_RENDERING;
                    material.ownMateial = materials[j];
                    info.AddMaterial(material);
                }
            }
            MeshRenderer[] mesh_renderers = info.Parts.GetComponentsInChildren<MeshRenderer>();
            foreach (MeshRenderer mesh in mesh_renderers)
            {
                // Starts at index 1, so the first material of each MeshRenderer is not registered.
                // These renderers are not added to aMatTS either.
                for (int j = 1; j < mesh.materials.Length; ++j)
                {
                    if (mesh.materials[j].shader.name.Contains("Behind_View") == true)
                        continue;

                    MATERIAL_DATA material = new MATERIAL_DATA();
                    material.eRenderingType = RENDERING_TYPE.MAIN_RENDERING;
                    material.ownMateial = mesh.materials[j];
                    info.AddMaterial(material);
                }
            }

            info.fBaseWeight = fBaseWeight;
            Equip(info.Parts);
            // Under the HideHelmet option the helmet's renderers are disabled, but the object
            // stays active.
            if (info.eType == PARTS_TYPE.HELMET &&
                csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
            {
                ShowObject(info.Parts, false);
            }

            // Underwear loaded while an unbroken body is equipped stays inactive underneath it.
            if (res_table.PartsType == PARTS_TYPE.UNDERWEAR &&
                m_ListParts.ContainsKey(PARTS_TYPE.BODY) &&
                m_ListParts[PARTS_TYPE.BODY].bDestroy == false)
            {
                info.bActiveParts = false;
                info.Parts.SetActive(info.bActiveParts);
            }
        }
        m_ListParts.Add(res_table.PartsType, info);
    }

    /// <summary>
    /// A table row is usable only when both its prefab path and its name are set.
    /// </summary>
    bool IsAvalibleResource(ResResource res_table)
    {
        if (res_table.Path == null)
        {
            return false;
        }
        if (res_table.Name == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns true when the slot already holds this resource. Otherwise it also destroys and
    /// removes whatever part occupies the slot, so a false result means the slot is now free.
    /// </summary>
    bool ExistSameType(PARTS_TYPE pPType, int index)
    {
        if (m_ListParts.ContainsKey(pPType))
        {
            if (m_ListParts[pPType].ResourceID == index)
                return true;

            if (m_ListParts[pPType].Parts)
                Destroy(m_ListParts[pPType].Parts);
            m_ListParts.Remove(pPType);
        }

        return false;
    }

	/// <summary>
	/// Core attach step shared by the other AddParts overloads. It parents the instance, attaches
	/// it to a bone or rebinds its skin, applies dependent visibility, starts the part on this
	/// object's layer and stores it. Dictionary.Add throws if pPType is already present, so callers
	/// must free the slot first.
	/// </summary>
	public void AddParts(PartsInfo info, BONE_TYPE pBType, PARTS_TYPE pPType, int index, bool bEffect = true)
	{
		info.bActiveParts = true;

		info.Parts.transform.eulerAngles = transform.eulerAngles;
		// Parenting to the character first keeps skinned parts under it; a bone attachment below
		// then reparents the part to the bone.
		info.Parts.transform.SetParent(gameObject.transform);
		
		if (pBType != BONE_TYPE.NONE)
		{
			// A missing bone is only logged; the part then stays under the character root with the
			// character's rotation.
			if (m_ListBoneNode.ContainsKey(pBType))
			{
				Transform attachNode = m_ListBoneNode[pBType];
				info.Parts.transform.position = attachNode.position;
				info.Parts.transform.eulerAngles = attachNode.eulerAngles;
				info.Parts.transform.parent = attachNode;
				info.ParentNode = attachNode;
			}
			else
			{
				Debug.LogError("Error AddParts Attach Node");
			}

			// For this species the sub weapon's local rotation is set to 180 degrees about X after
			// attaching.
			if (m_csCharInfo.eSpecies == SPECIES_TYPE.GUNMASTER && pPType == PARTS_TYPE.SUB_WEAPON)
			{
				info.Parts.transform.localEulerAngles = new Vector3(180f, 0f, 0f);
			}
		}
		else
		{
			info.fBaseWeight = fBaseWeight;
			Equip(info.Parts);
			if (info.eType == PARTS_TYPE.HELMET &&
				csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
			{
				ShowObject(info.Parts, false);
			}

			// Hair and face that are present and unbroken follow the helmet resource's UseFace and
			// UseHair flags.
			if(pPType == PARTS_TYPE.HELMET)
			{
				ResResource resource = ResourceManager.instance.GetResResource(info.ResourceID);

				if(m_ListParts.ContainsKey(PARTS_TYPE.FACE) && m_ListParts[PARTS_TYPE.FACE].bDestroy == false)
				{
					m_ListParts[PARTS_TYPE.FACE].bActiveParts = resource.UseFace;
					m_ListParts[PARTS_TYPE.FACE].Parts.SetActive(m_ListParts[PARTS_TYPE.FACE].bActiveParts);
				}

				if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR) && m_ListParts[PARTS_TYPE.HAIR].bDestroy == false)
				{
					m_ListParts[PARTS_TYPE.HAIR].bActiveParts = resource.UseHair;
					m_ListParts[PARTS_TYPE.HAIR].Parts.SetActive(m_ListParts[PARTS_TYPE.HAIR].bActiveParts);
				}
			}
			else if(pPType == PARTS_TYPE.UNDERWEAR && m_ListParts.ContainsKey(PARTS_TYPE.BODY) && m_ListParts[PARTS_TYPE.BODY].bDestroy == false)
			{
				info.bActiveParts = false;
				info.Parts.SetActive(info.bActiveParts);
			}
		}
		
		// StartParts receives this character's layer, cast to LAYER.
		info.StartParts((LAYER)gameObject.layer);
		
		m_ListParts.Add(pPType, info);
	}

	void SetHideParts(PARTS_TYPE pPType, ResResource res_table)
	{
		switch(pPType)
		{
	    case PARTS_TYPE.HELMET:
			if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
			{
				m_ListParts[PARTS_TYPE.HAIR].bActiveParts = res_table.UseHair;

				if (csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
				{
					m_ListParts[PARTS_TYPE.HAIR].bActiveParts = true;
				}
				m_ListParts[PARTS_TYPE.HAIR].Parts.SetActive(m_ListParts[PARTS_TYPE.HAIR].bActiveParts);
			}

			if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
			{
				m_ListParts[PARTS_TYPE.FACE].bActiveParts = res_table.UseFace;

				if (csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
				{
					m_ListParts[PARTS_TYPE.FACE].bActiveParts = true;
				}
				m_ListParts[PARTS_TYPE.FACE].Parts.SetActive(m_ListParts[PARTS_TYPE.FACE].bActiveParts);
			}
			break;

	    case PARTS_TYPE.BODY:
			if(m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
			{
				m_ListParts[PARTS_TYPE.UNDERWEAR].bActiveParts = false;
				m_ListParts[PARTS_TYPE.UNDERWEAR].Parts.SetActive(m_ListParts[PARTS_TYPE.UNDERWEAR].bActiveParts);
			}
			break;
		}
	}

	/// <summary>
	/// Synchronous equip by resource id with an explicit bone and slot. Id 0, a row without a path
	/// or name, or an identical resource already equipped does nothing. Otherwise the old part is
	/// freed before the new prefab is loaded and instantiated.
	/// </summary>
	public void AddParts(BONE_TYPE pBType, PARTS_TYPE pPType, int index, bool bEffect = true)
	{
		if (index == 0)
			return;

		ResResource res_table = ResourceManager.instance.GetResResource(index);
		if(IsAvalibleResource(res_table) == false)
			return;
		
		if(ExistSameType(pPType, index) == true) return;
		
		PartsInfo info = new PartsInfo(pPType, index);

		// Applies the hair/face or underwear rules for the new type before the new instance
		// exists.
		SetHideParts(pPType, res_table);
		info.Parts = Instantiate(ResManager.Load(res_table.Path, res_table.Name + ".prefab", transform.position, Quaternion.identity)) as GameObject;
		
		AddParts(info, pBType, pPType, index, bEffect);
	}
	
	/// <summary>
	/// Takes the attach bone and the slot from the resource table row; id 0 or a missing path or
	/// name returns without change.
	/// </summary>
	public void AddParts(int index, bool bEffect = true)
	{
		if (index == 0)
			return;

		ResResource res_table = ResourceManager.instance.GetResResource(index);
		if(res_table.Path == null) 
		{
			return;
		}

		if(res_table.Name == null) return;

		AddParts(res_table.AttachNode, res_table.PartsType, index, bEffect);
	}

	/// <summary>
	/// Wraps an object the caller already created. It does not free the slot, so the slot must be
	/// empty.
	/// </summary>
	public void AddParts(GameObject objParts, BONE_TYPE eBoneType, PARTS_TYPE ePartsType, int index = 0, bool bEffect = false)
	{
		PartsInfo info = new PartsInfo(ePartsType, index);
		info.Parts = objParts;
		AddParts(info, eBoneType, ePartsType, index, bEffect);
	}

	/// <summary>
	/// Counts unbroken armour among body, leg, glove and helmet, so the result is 0 to 4.
	/// </summary>
	public int CountRemainParts()
	{
		int iCount = 0;
		if(m_ListParts.ContainsKey(PARTS_TYPE.BODY) && m_ListParts[PARTS_TYPE.BODY].bDestroy == false) iCount++;
		if(m_ListParts.ContainsKey(PARTS_TYPE.LEG) && m_ListParts[PARTS_TYPE.LEG].bDestroy == false) iCount++;
		if(m_ListParts.ContainsKey(PARTS_TYPE.GLOVE) && m_ListParts[PARTS_TYPE.GLOVE].bDestroy == false) iCount++;
		if(m_ListParts.ContainsKey(PARTS_TYPE.HELMET) && m_ListParts[PARTS_TYPE.HELMET].bDestroy == false) iCount++;

		return iCount;
	}

	/// <summary>
	/// Breaks up to nCnt armour parts at random, limited by how many remain. Each roll in [0, 0.8]
	/// goes to SetHPper, and a roll that lands on an already broken part breaks nothing, so the
	/// loop rolls again. Each break lowers the added P_DEF_PER stat by 0.1; two breaks take it from
	/// 0.3 to 0.1. Returns whether at least one part broke.
	/// </summary>
	public bool DestroyParts_Random(int nCnt)
	{
		int iCnt = CountRemainParts();
		bool bOk = false;
		
		if(nCnt<iCnt) iCnt = nCnt;

		while(iCnt>0)
		{
            if (SetHPper(UnityEngine.Random.Range(0f, 0.8f)))
            {
                --iCnt;
                bOk = true;

                var per = m_csCharInfo.m_CharBattleStat.GetStat(STAT_TYPE.P_DEF_PER, STAT_PHASE.ADDED);
                m_csCharInfo.m_CharBattleStat.SetStat(STAT_TYPE.P_DEF_PER, STAT_PHASE.ADDED, per - 0.1f);
            }
		}
		
		return bOk;
	}

	/// <summary>
	/// Strips the ghost material from one part; a null part is ignored.
	/// </summary>
	public void DeActiveGhost_Each(PartsInfo part)
	{
		if(part == null)
			return;

		part.RemoveMaterial(MATERIAL_TYPE.GHOST);
	}

	/// <summary>
	/// Restores the shadow, marker and particle systems that were hidden for an OPC. It then
	/// removes the ghost material from the body-level slots and reactivates every other part unless
	/// it is broken.
	/// </summary>
	public void DeActiveGhost()			/* 활성화 상태로 돌림 */
	{
		if(bEnemyHide)
		{
			bEnemyHide = false;
			if(Shadow != null)
				Shadow.SetActive(true);
			if(CharMarker != null)
				CharMarker.SetActive(true);
			Util.SetActiveChildComponent<ParticleSystem>(this.transform, true, ref listHideEffect);
			listHideEffect.Clear();
		}

		foreach (KeyValuePair<PARTS_TYPE, PartsInfo> pair in m_ListParts)
		{
			PartsInfo info = pair.Value;
			switch(pair.Key)
			{
				case PARTS_TYPE.UNDERWEAR:
				case PARTS_TYPE.BODY_SKIN:
				case PARTS_TYPE.FACE:
				case PARTS_TYPE.HAIR:
				case PARTS_TYPE.MAIN_WEAPON:
				case PARTS_TYPE.SUB_WEAPON:
				case PARTS_TYPE.E_SHIELD:
					DeActiveGhost_Each(info);
					break;
				default:
					// Broken parts stay inactive.
					if(info.bDestroy)
						break;
					info.bActiveParts = true;
					info.Parts.SetActive(info.bActiveParts);
					break;
			}
		}
	}
	
	/// <summary>
	/// Reuses a ghost material already on the part. Otherwise it loads a fresh copy and sets
	/// _GhostColor, with alpha 0 for an OPC and 1 otherwise, before adding it.
	/// </summary>
	public void ActiveGhost_Each(PartsInfo part, bool isOPC)
	{
		if(part == null) 	return;

		MATERIAL_DATA material = part.FindMaterialByMaterialType(MATERIAL_TYPE.GHOST);
		if(material == null)
		{
			material = LoadMaterial(MATERIAL_TYPE.GHOST);
			if(isOPC)
				material.ownMateial.SetColor("_GhostColor", new Color(0f, 1f, 0f, 0f));
			else
				material.ownMateial.SetColor("_GhostColor", new Color(0f, 1f, 0f, 1f));
			part.AddMaterial(material);
		}
		part.ApplyMaterial(material);
	}

	/// <summary>
	/// For an OPC it also hides the shadow, the marker and the child particle systems, passing
	/// listHideEffect by ref so DeActiveGhost can work on the same list. Body-level slots get the
	/// ghost material, while every other slot, broken or not, is deactivated.
	/// </summary>
	public void ActiveGhost(bool isOPC = false)	/* 반투명화 시키는 함수 */
	{
		if(isOPC)
		{
			if(Shadow != null)
				Shadow.SetActive(false);
			if(CharMarker != null)
				CharMarker.SetActive(false);
			bEnemyHide = true;
			listHideEffect.Clear();
			Util.SetActiveChildComponent<ParticleSystem>(this.transform, false, ref listHideEffect);
		}

		foreach (KeyValuePair<PARTS_TYPE, PartsInfo> pair in m_ListParts)
		{
			PartsInfo info = pair.Value;
			switch(pair.Key)
			{
				case PARTS_TYPE.UNDERWEAR:
				case PARTS_TYPE.BODY_SKIN:
				case PARTS_TYPE.FACE:
				case PARTS_TYPE.HAIR:
				case PARTS_TYPE.MAIN_WEAPON:
				case PARTS_TYPE.SUB_WEAPON:
				case PARTS_TYPE.E_SHIELD:
					ActiveGhost_Each(info, isOPC);
					break;
				default:
					info.bActiveParts = false;
					info.Parts.SetActive(info.bActiveParts);
					break;
			}
		}
	}
	  
	/// <summary>
	/// Breaks one part in combat. It fails when the slot is empty or already broken, which
	/// DestroyParts_Random relies on to reroll. Covered pieces (hair and face under a helmet,
	/// underwear under a body) are shown and inherit the broken part's bAddShader flag. The part is
	/// then deactivated and marked bDestroy. Sound and slow motion only play when the character has
	/// a csAvatar.
	/// </summary>
	public bool DestroyParts(PARTS_TYPE eParts)			/* 한쪽 파츠를 부수는 함수 */
	{
		if(m_ListParts.ContainsKey(eParts) == false) 	return false;
		if(m_ListParts[eParts].bDestroy) 				return false;

		if(eParts == PARTS_TYPE.HELMET)
		{
			if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
			{
				PartsInfo info1 = m_ListParts[PARTS_TYPE.HAIR];
				info1.bActiveParts = true;
				info1.Parts.SetActive(true);

				if(m_ListParts[eParts].bAddShader && info1.bAddShader == false)
					info1.bAddShader = true;

				m_ListParts[PARTS_TYPE.HAIR] = info1;
			}
			if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
			{
				PartsInfo info1 = m_ListParts[PARTS_TYPE.FACE];
				info1.bActiveParts = true;
				info1.Parts.SetActive(true);

				if(m_ListParts[eParts].bAddShader && info1.bAddShader == false)
					info1.bAddShader = true;

				m_ListParts[PARTS_TYPE.FACE] = info1;
			}
		}

		if(eParts == PARTS_TYPE.BODY && m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
		{
			PartsInfo info1 = m_ListParts[PARTS_TYPE.UNDERWEAR];
			info1.bActiveParts = true;
			info1.Parts.SetActive(true);

			if(m_ListParts[eParts].bAddShader && info1.bAddShader == false)
				info1.bAddShader = true;

			m_ListParts[PARTS_TYPE.UNDERWEAR] = info1;
		}

		if(m_ListParts[eParts].Parts)
			m_ListParts[eParts].Parts.SetActive(false);

		PartsInfo combineInfo = m_ListParts[eParts];
		combineInfo.bDestroy = true;
		m_ListParts[eParts] = combineInfo;

		if(m_csAvatar)
		{
			csSoundMgr.instance.Play(SOUND_TYPE.DESTROY_PARTS);
			if(csSceneMgr.instance.isActiveSlow() == false)
			{
				csSceneMgr.instance.ActiveSlow(1);
			}
		}

		return true;
	}

	/// <summary>
	/// Works like DestroyParts, but first switches the part back to the base shader. When bDestroy
	/// is set it also spawns a break effect. Covered pieces are shown without inheriting
	/// bAddShader, and the entry stays in m_ListParts marked bDestroy.
	/// </summary>
	public void RemoveParts(PARTS_TYPE eParts, bool bDestroy = true, bool bSendSync = true)
	{
		if(m_ListParts.ContainsKey(eParts) == false) 	return;
		if(m_ListParts[eParts].bDestroy) 				return;

		// Only this part's materials get the base shader; eShader keeps its current value.
		if(isBaseShader() == false)
		{
			_ChangeShader(GetBaseShader(), eParts);
		}

		if(eParts == PARTS_TYPE.HELMET)
		{
			if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
			{
				PartsInfo info1 = m_ListParts[PARTS_TYPE.HAIR];
				info1.bActiveParts = true;
				info1.Parts.SetActive(true);
				m_ListParts[PARTS_TYPE.HAIR] = info1;
			}
			if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
			{
				PartsInfo info1 = m_ListParts[PARTS_TYPE.FACE];
				info1.bActiveParts = true;
				info1.Parts.SetActive(true);
				m_ListParts[PARTS_TYPE.FACE] = info1;
			}
		}

		if(eParts == PARTS_TYPE.BODY && m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
		{
			PartsInfo info1 = m_ListParts[PARTS_TYPE.UNDERWEAR];
			info1.bActiveParts = true;
			info1.Parts.SetActive(true);
			m_ListParts[PARTS_TYPE.UNDERWEAR] = info1;
		}

		if(bDestroy)
		{
			Vector3 partsPos = Vector3.zero;

			if(m_ListParts[eParts].Parts)
				partsPos = m_ListParts[eParts].Parts.transform.position;
			
			// Throttles the break sound, so two removals 0.1 seconds apart play it only once.
			if(Time.time - m_fLastSoundTime > 0.2f)
			{
				csSoundMgr.instance.Play(SOUND_TYPE.DESTROY_PARTS);
				m_fLastSoundTime = Time.time;
			}

			// Chooses the effect position by slot. LEG uses half the pelvis height above the root,
			// so root y 2 and pelvis y 3 give y 2.5. Other slots keep the part's own position, or
			// zero when the part has no object.
			switch(eParts)
			{
			case PARTS_TYPE.HELMET:		partsPos = m_ListBoneNode[BONE_TYPE.HEAD].position; break;
			case PARTS_TYPE.GLOVE:		
			case PARTS_TYPE.BODY:
				partsPos = m_ListBoneNode[BONE_TYPE.BODY].position; break;
			case PARTS_TYPE.LEG:		
				{
					float yValue = (m_ListBoneNode[BONE_TYPE.PELVIS].position.y - transform.position.y) * 0.5f;
					partsPos = new Vector3(transform.position.x, transform.position.y + yValue, transform.position.z);
				}break;
			}

			// The shield falls back to the avatar's body transform when no BODY bone was mapped.
			if(eParts == PARTS_TYPE.E_SHIELD)
			{
				if(m_ListBoneNode.ContainsKey(BONE_TYPE.BODY))
					partsPos = m_ListBoneNode[BONE_TYPE.BODY].position;
				else
					partsPos = m_csAvatar.m_tsBody.position;
			}

			EFFECT_TYPE eEffect = EFFECT_TYPE.PARTS_BREAK;
			if(eParts == PARTS_TYPE.E_SHIELD)	eEffect = EFFECT_TYPE.SHIELD_BREAK;

			GameObject goEffect = null;
			if(m_csAvatar != null)
			{
				ParticleEffectGripper gripper = ParticleEffectContainer.StaticAttach((int)eEffect, 
					partsPos, transform, m_csAvatar.GetDir(false), false, false);
				if(gripper != null && gripper.ParticleEffect != null)
				{			
					goEffect = gripper.ParticleEffect.gameObject;
				}
			}
			if(goEffect && eParts != PARTS_TYPE.E_SHIELD)
			{
				// The effect's debris child takes the broken part's material; with several skinned
				// meshes, the last one assigned wins.
				Transform eff_trans = goEffect.transform.FindChild("Crash_Parts_wc0001");
				if(eff_trans && m_ListParts[eParts].Parts)
				{
					SkinnedMeshRenderer[] meshes = m_ListParts[eParts].Parts.GetComponentsInChildren<SkinnedMeshRenderer>();
					foreach(SkinnedMeshRenderer mesh in meshes)
					{
						eff_trans.GetComponent<Renderer>().material = mesh.transform.GetComponent<Renderer>().material;
					}
				}
			}

			if (bInGame && false == csSceneMgr.instance.isActiveSlow())
			{
				csSceneMgr.instance.ActiveSlow(1);
			}
		}

		if (m_ListParts[eParts].Parts)
		{
			m_ListParts[eParts].Parts.SetActive(false);
		}

		if(m_ListParts[eParts].bDestroy == false)
		{
			// Removing the shield also turns off the overlay material on all parts through the
			// shared bAddShader toggle.
			if(eParts == PARTS_TYPE.E_SHIELD)
				AddMaterial(false);

			PartsInfo combineInfo = m_ListParts[eParts];
			combineInfo.bDestroy = true;
			m_ListParts[eParts] = combineInfo;
		}
	}
	
	/// <summary>
	/// True only for a part that is present and not broken.
	/// </summary>
	public bool isEquip(PARTS_TYPE eParts)
	{
		return m_ListParts.ContainsKey(eParts) && !m_ListParts[eParts].bDestroy;
	}

	/// <summary>
	/// Rebinds each skinned mesh to the character's own skeleton by matching bone names under this
	/// transform, so the character's animation drives the mesh. A bone name that is not found
	/// leaves a null entry in the bones array.
	/// </summary>
	public void Equip(GameObject obj)
	{
		SkinnedMeshRenderer [] meshRenderer = obj.GetComponentsInChildren<SkinnedMeshRenderer>();
		
		int index = 0;
		foreach(SkinnedMeshRenderer mesh in meshRenderer)
		{
			Transform[] childs = new Transform[mesh.bones.Length];
			for(int i=0;i<mesh.bones.Length;i++)
			{
				childs[i] = FindChildByName(mesh.bones[i].name, transform);
			}

			meshRenderer[index++].bones = childs;
		}
	}
	
	/// <summary>
	/// Depth-first search that includes the start node; returns the first match or null.
	/// </summary>
	Transform FindChildByName(string ThisName, Transform ThisGObj)
	{
	    if (ThisGObj.name == ThisName)
	        return ThisGObj.transform;
	
	    foreach(Transform child in ThisGObj)
		{
			Transform FindRes = FindChildByName(ThisName, child);
	
	        if (FindRes!=null)
	            return FindRes;
	    }
	    return null;
	}

	public void AddCharMarker(ParticleEffectGripper gripper)
	{
		CharMarker = gripper;
	}

	/// <summary>
	/// Maps shadow type 1, 2 or 3 to prefab rows 8, 9 and 10, and any other value to row 3. The
	/// shadow is parented under a child named Circle_Shadow when one exists, otherwise under the
	/// character.
	/// </summary>
	public void CreateShadow(byte p_shadowType = 0)
	{
		int shadowResId = 0;
		switch(p_shadowType)
		{
			case 1: shadowResId = 8; 		break;
			case 2: shadowResId = 9;			break;
			case 3: shadowResId = 10;			break;
			default: shadowResId = 3;		break;
		}

		ResPrefab info = ResourceManager.instance.GetResPrefab(shadowResId);
		
		Shadow = Instantiate(ResManager.Load<GameObject>(info.ResPath, info.FileName + ".prefab")) as GameObject;
		
		if (Shadow == null)
		{
			return;
		}
		
		Transform ts = transform.FindChild("Circle_Shadow");
		if(ts != null)	GameUtility.AddChild(Shadow.transform, ts);
		else			GameUtility.AddChild(Shadow.transform, transform);
		
		Shadow.transform.localScale = Vector3.one;
		Shadow.name = "CircleShadow";
	}
	
	/// <summary>
	/// Forwards to DamageUI with the default hit and combo counts.
	/// </summary>
	public void Damage(float damage, float add_damage, Vector3 damagePos, int hitCount = 0, int comboCount = 0 /* default param */)
	{
		DamageUI(damage, add_damage, damagePos);
	}

	public void DamageUIClear()
    {
        m_iDamageType = 0;
    }

    /// <summary>
    /// Fills the shared feedback object and notifies every observer with ValueKindof.Damage. With
    /// no observers nothing changes, not even m_iDamageType.
    /// </summary>
    public void DamageUI(float damage, float add_damage, Vector3 pos, int hitCount = 0, int comboCount = 0)
    {
            if (m_pObserverList != null && m_pObserverList.Count > 0)
            {
                    m_pCurrentDamageFeedback.DamageValue = damage;
                    m_pCurrentDamageFeedback.AddDamageValue = add_damage;
                m_pCurrentDamageFeedback.WorldCoordinate = pos;
                m_pCurrentDamageFeedback.ComboCount = comboCount;
                m_pCurrentDamageFeedback.HitCount = hitCount;

                foreach (Observer<CurrentDamageInfor> observer in m_pObserverList)
                {
                    observer.ChangedValue(ValueKindof.Damage, m_pCurrentDamageFeedback);
                }
                m_iDamageType = 0;
            }
	}

	public bool isShow()
	{
		return m_bShow;
	}

	/// <summary>
	/// Enables or disables renderers only; the objects stay active. Broken or inactive parts are
	/// skipped, and a helmet stays hidden under the HideHelmet option. Part effects are switched on
	/// when showing but not switched off when hiding.
	/// </summary>
	public void Show(bool bShow, bool bForce = false)
	{
		if(bForce == false && m_bShow == bShow)
			return;

		m_bShow = bShow;

		// rendering cost	
		if(m_bShow && m_csAvatar)
			m_csAvatar.AnimateAlways(true);

		ShowObject(gameObject, bShow);

		for(PARTS_TYPE ePartsType = PARTS_TYPE.NONE; ePartsType < PARTS_TYPE.MAX; ++ePartsType)
		{
			if(m_ListParts.ContainsKey(ePartsType) == false)		continue;
			if(m_ListParts[ePartsType].bDestroy == true)			continue;
			if(m_ListParts[ePartsType].bActiveParts == false)		continue;

			if(ePartsType == PARTS_TYPE.HELMET &&
				csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
			{
				ShowObject(m_ListParts[ePartsType].Parts, false);
			}
			else
			{
				ShowObject(m_ListParts[ePartsType].Parts, bShow);
				if(m_ListParts[ePartsType].Effect)
				{
					if(bShow)
						m_ListParts[ePartsType].Effect.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Sets enabled on every Renderer on obj and its active descendants; a null or destroyed obj is
	/// ignored.
	/// </summary>
	void ShowObject(GameObject obj, bool bShow)
	{
		if(obj)
		{
			Transform[] listChild = obj.GetComponentsInChildren<Transform> ();
			foreach (Transform child in listChild)
			{
				if(child.GetComponent<Renderer>())
					child.GetComponent<Renderer>().enabled = bShow;
			}
		}
	}

	/// <summary>
	/// Removes the four armour slots with effects; RemoveParts skips empty or already broken slots.
	/// </summary>
	public void RemoveAllParts()
	{
		RemoveParts(PARTS_TYPE.HELMET, true, true);
		RemoveParts(PARTS_TYPE.BODY, true, true);
		RemoveParts(PARTS_TYPE.GLOVE, true, true);
		RemoveParts(PARTS_TYPE.LEG, true, true);
	}

	/// <summary>
	/// Repairs the four armour slots; RepairParts does nothing in underwear mode.
	/// </summary>
	public void RepairAllParts()
	{
		RepairParts(PARTS_TYPE.HELMET);
		RepairParts(PARTS_TYPE.BODY);
		RepairParts(PARTS_TYPE.GLOVE);
		RepairParts(PARTS_TYPE.LEG);
	}

	/// <summary>
	/// Breaks everything at once with one effect at the BODY bone, which must be mapped. The
	/// effect's debris takes the BODY part's material, so that part must exist whenever the debris
	/// child is found.
	/// </summary>
	public void DestroyAllParts()
	{
		Vector3 partsPos = m_ListBoneNode[BONE_TYPE.BODY].position;
		
		if(Time.time - m_fLastSoundTime > 0.2f)
		{
			csSoundMgr.instance.Play(SOUND_TYPE.DESTROY_PARTS);
			m_fLastSoundTime = Time.time;
		}
		
		GameObject goEffect = null;
		ParticleEffectGripper gripper = ParticleEffectContainer.StaticAttach((int)EFFECT_TYPE.PARTS_BREAK, 
			partsPos, transform, m_csAvatar.GetDir(false), false, false);
		if(gripper != null && gripper.ParticleEffect != null)
		{			
			goEffect = gripper.ParticleEffect.gameObject;
		}

		Transform eff_trans = null;
		if(goEffect != null)
		{
			eff_trans = goEffect.transform.FindChild("Crash_Parts_wc0001");
		}
		if(eff_trans)
		{
			SkinnedMeshRenderer[] meshes = m_ListParts[PARTS_TYPE.BODY].Parts.GetComponentsInChildren<SkinnedMeshRenderer>();
			foreach(SkinnedMeshRenderer mesh in meshes)
			{
				eff_trans.GetComponent<Renderer>().material = mesh.transform.GetComponent<Renderer>().material;
			}
		}

		// Walks the slots from UNDERWEAR upward. The continue inside the switch applies to the for
		// loop, so weapons and extras are skipped and only the other unbroken parts go through
		// DestroyParts.
		for(int i=(int) PARTS_TYPE.UNDERWEAR; i<(int)PARTS_TYPE.MAX; i++)
		{
			if(m_ListParts.ContainsKey((PARTS_TYPE)i) == true && 
                m_ListParts[(PARTS_TYPE)i].bDestroy == false)
			{
			    switch((PARTS_TYPE)i)
                {
                    case PARTS_TYPE.MAIN_WEAPON:
                    case PARTS_TYPE.SUB_WEAPON:
                    case PARTS_TYPE.EXTRA1:
                    case PARTS_TYPE.EXTRA2:
                        continue;
                }

                DestroyParts ((PARTS_TYPE)i);
			}
		}
	}
	
	public SHADER_TYPE GetShaderType()
	{
		return eShader;
	}

	public void ChangeBaseShader()
	{
		ChangeShader(GetBaseShader());	
	}
	
	/// <summary>
	/// Applies a shader to every unbroken part and records it. A request equal to the current
	/// shader does nothing, and DOT shaders are refused while the avatar is frozen.
	/// </summary>
	public void ChangeShader(SHADER_TYPE eType)
	{
		if(GetShaderType() == eType)
			return;

		if(m_csAvatar.isFreeze())
		{
			switch(eType)
			{
			case SHADER_TYPE.DOT_BLOOD:
			case SHADER_TYPE.DOT_POISON:
			case SHADER_TYPE.DOT_FIRE:
			case SHADER_TYPE.DOT_ICE:
				return;
			}
		}

		_ChangeShader(eType, PARTS_TYPE.NONE);
		eShader = eType;

		for(int i=0; i < (int)PARTS_TYPE.MAX; ++i)
		{
			if(m_ListParts.ContainsKey((PARTS_TYPE)i) && m_ListParts[(PARTS_TYPE)i].bDestroy == false)
				_ChangeShader(eType, (PARTS_TYPE)i);
		}
	}

	/// <summary>
	/// Sets the shader from csEffectMgr on every registered material of one part. For types with a
	/// switch texture, it also loads that texture from the Shader folder into the named property;
	/// other types change only the shader. A slot that is absent does nothing.
	/// </summary>
	public void _ChangeShader(SHADER_TYPE eType, PARTS_TYPE eParts)
	{
		string strFileName = string.Empty;
		string strProperty = string.Empty;
		bool bTexSet = false;
				
		switch(eType)
		{
			case SHADER_TYPE.ICE:
			strFileName = "Ice_Tex.jpg";
			strProperty = "_Switch_Tex";
			bTexSet = true;
			break;

			case SHADER_TYPE.STONE:
			strFileName = "Stone_Tex.jpg";
			strProperty = "_Switch_Tex";
			bTexSet = true;
			break;

			case SHADER_TYPE.DOT_FIRE:
			strFileName = "DotFire_Tex.png";
			strProperty = "_Switch_Tex";
			bTexSet = true;
			break;


			case SHADER_TYPE.DOT_ICE:
			strFileName = "DotIce_Tex.png";
			strProperty = "_Switch_Tex";
			bTexSet = true;
			break;

			case SHADER_TYPE.DOT_BLOOD:
			strFileName = "DotBlood_Tex.png";
			strProperty = "_Switch_Tex";
			bTexSet = true;
			break;

			case SHADER_TYPE.DOT_POISON:
			strFileName = "DotPoison_Tex.png";
			strProperty = "_Switch_Tex";
			bTexSet = true;
			break;

			case SHADER_TYPE.PC_BASE:
			case SHADER_TYPE.MONSTER_BASE:
			strFileName = "Ramp_Tex.jpg";
			strProperty = "_Common_Tex";
			bTexSet = true;
			break;
		}

		if(m_ListParts.ContainsKey(eParts))
		{
			for(int i=0; i<m_ListParts[eParts].aShaderMat.Count; ++i)
			{
				MATERIAL_DATA material = (MATERIAL_DATA)m_ListParts[eParts].aShaderMat[i];
				material.ownMateial.shader = csEffectMgr.instance.GetShader(eType);

				if(bTexSet == true && material.ownMateial != null)
				{
					material.ownMateial.SetTexture(strProperty, ResManager.Load<Texture>("Shader", strFileName));
				}
			}
		}
	}

	/// <summary>
	/// Resets the part and clears bDestroy; underwear mode blocks this. After a body repair the
	/// underwear is hidden again, and after a helmet repair face and hair follow the helmet
	/// resource.
	/// </summary>
	public void RepairParts(PARTS_TYPE eType)
	{
		if (csAccountMgr.instance.bUnderwearMode == true)
			return;

		if(m_ListParts.ContainsKey(eType))
		{
			PartsInfo info = m_ListParts[eType];
			info.Reset();
			info.bDestroy = false;
			m_ListParts[eType] = info;

            switch(eType)
            {
                case PARTS_TYPE.BODY:
                {
                    if(m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
			        {
				        PartsInfo info1 = m_ListParts[PARTS_TYPE.UNDERWEAR];
				        info1.bActiveParts = false;
				        info1.Parts.SetActive(info1.bActiveParts);
				        m_ListParts[PARTS_TYPE.UNDERWEAR] = info1;
			        }
                }break;

                case PARTS_TYPE.HELMET:
                {
			        ResResource resource = ResourceManager.instance.GetResResource(m_ListParts[eType].ResourceID);
                    if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
			        {
				        PartsInfo info1 = m_ListParts[PARTS_TYPE.FACE];
				        info1.bActiveParts = resource.UseFace;
				        info1.Parts.SetActive(info1.bActiveParts);
				        m_ListParts[PARTS_TYPE.FACE] = info1;
			        }
			        if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
			        {
				        PartsInfo info1 = m_ListParts[PARTS_TYPE.HAIR];
				        info1.bActiveParts = resource.UseHair;
				        info1.Parts.SetActive(info1.bActiveParts);
				        m_ListParts[PARTS_TYPE.HAIR] = info1;
			        }
                }break;
            }
		}
	}

	public bool isExistParts(PARTS_TYPE eParts)
	{
		if(m_ListParts.ContainsKey(eParts))
			return true;

		return false;
	}

	/// <summary>
	/// Returns the entry even when the part is broken, or null when the slot is empty.
	/// </summary>
	public PartsInfo GetPartsInfo(PARTS_TYPE eType)
	{
		if(m_ListParts.ContainsKey(eType))
			return m_ListParts[eType];

		return null;
	}

	/// <summary>
	/// Falls back to the given transform, which may be null, when the bone is not mapped.
	/// </summary>
	public Transform GetBoneNodeAddedTarget(BONE_TYPE eBoneType, Transform orgTransform = null)
	{
		if(m_ListBoneNode.ContainsKey(eBoneType))
			return m_ListBoneNode[eBoneType];

		return orgTransform;
	}

	/// <summary>
	/// Turns the overlay material on or off for every part, broken or not. The state is one flag
	/// shared by all types, so ActiveShield(true) followed by ActiveBerserk(true) returns early at
	/// the second call because bAddShader is already true.
	/// </summary>
	public void AddMaterial(bool bActive, MATERIAL_TYPE eMat = MATERIAL_TYPE.NONE)
	{
		if(bAddShader == bActive)
			return;

		bAddShader = bActive;

		foreach (KeyValuePair<PARTS_TYPE, PartsInfo> pair in m_ListParts)
		{
			PartsInfo info = pair.Value;
			if(bActive)	_AddMaterial(info, eMat);
			else		_RemoveMaterial(info, eMat);
		}
	}

	/// <summary>
	/// Reads the material row by the enum's integer value and instantiates the material, so later
	/// SetColor or SetTexture calls change only this copy.
	/// </summary>
	public MATERIAL_DATA LoadMaterial(MATERIAL_TYPE eMat)
	{
		ResMaterial resMat = ResourceManager.instance.GetResMaterial((int)eMat);
		
		MATERIAL_DATA data = new MATERIAL_DATA();
		data.eMaterialType = resMat.MaterialType;
		data.eRenderingType = resMat.RenderingType;
		data.ownMateial = Instantiate(ResManager.Load<Material>(resMat.ResPath, resMat.FileName + ".mat")) as Material;

        data.ownResMaterial = resMat;
        if (resMat == null)
        {
            Debug.Log("ERROR");
        }
		return data;
	}

	/// <summary>
	/// For each renderer transform recorded at load time, loads a new overlay material and records
	/// it in aShaderMat. It then appends that material as an extra slot on every skinned renderer
	/// below, copying _diffuse from the slot before it. Renderers need at least one material,
	/// because the copy reads index iMatSize-1.
	/// </summary>
	public void _AddMaterial(PartsInfo parts, MATERIAL_TYPE eMat)
	{
		for(int i=0; i<parts.aShaderMat.Count; ++i)
		{
			// 스킵..
		}
		
		for(int i=0; i<parts.aMatTS.Count; ++i)
		{
			SkinnedMeshRenderer[] childs = ((Transform)parts.aMatTS[i]).gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
			MATERIAL_DATA newMaterial = LoadMaterial(eMat);
			parts.aShaderMat.Add(newMaterial);
			
			foreach(SkinnedMeshRenderer child in childs)
			{
				int iMatSize = child.materials.Length;
				Material [] mat = new Material[iMatSize+1];
				for(int j=0; j<iMatSize; ++j)
				{
					mat[j] = child.materials[j];
				}
				
				mat[iMatSize] = newMaterial.ownMateial;
				mat[iMatSize].SetTexture("_diffuse", mat[iMatSize-1].GetTexture("_diffuse"));
				child.materials = mat;
			}
		}
	}

	/// <summary>
	/// For every skinned renderer under each recorded transform, removes the first recorded
	/// material of type eMat through PartsInfo.RemoveMaterial.
	/// </summary>
	public void _RemoveMaterial(PartsInfo parts, MATERIAL_TYPE eMat)
	{			
		for(int i=0; i<parts.aMatTS.Count; ++i)
		{
			SkinnedMeshRenderer[] childs = ((Transform)parts.aMatTS[i]).gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
			
			foreach(SkinnedMeshRenderer child in childs)
			{
				int iMaxSize = child.materials.Length;

				for(int j=0; j<parts.aShaderMat.Count; ++j)
				{
					MATERIAL_DATA data = (MATERIAL_DATA)parts.aShaderMat[j];
					if(data.eMaterialType == eMat)
					{
						parts.RemoveMaterial(data);
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Highlight toggle that acts only when the state changes; turning it off resets the colour to
	/// 0.8 grey.
	/// </summary>
	public void TestShader(bool bOn, float val = 0f)
	{
		if(bTestShader == bOn)
			return;

		bTestShader = bOn;

		if(bOn)
		{
			_HighLightShader(val);
		}
		else
		{
			_ReturnShader();
		}
	}

	/// <summary>
	/// Highlights at 0.3 while on; turning it off restores the base colour.
	/// </summary>
	public void Roll(bool bOn)
	{
		if(bOn)
		{
			_HighLightShader(0.3f);
		}
		else
		{
			_ReturnShader();
		}
	}

	/// <summary>
	/// Full-white highlight that Update undoes after showTime seconds; a later call restarts the
	/// timer.
	/// </summary>
	public void DamageShader(float showTime)
	{
		_HighLightShader(1f);
		m_fReturnShaerTime = showTime;
	}

	/// <summary>
	/// Dark 0.1 highlight with the same timed return through Update.
	/// </summary>
	public void ComboShader(float showTime)
	{
		_HighLightShader(0.1f);
		m_fReturnShaerTime = showTime;
	}

	/// <summary>
	/// Resets _Color to 0.8 grey on every registered material of an unbroken part that uses the
	/// RealToon shader; reassigning the shader found by name leaves it the same. With no parts at
	/// all, it acts instead on the main material of every skinned renderer under the character,
	/// where Renderer.material gives a per-renderer copy.
	/// </summary>
	void _ReturnShader()
	{	
		for(int i=0; i<(int)PARTS_TYPE.MAX; ++i)
		{
			if(m_ListParts.ContainsKey((PARTS_TYPE)i) && m_ListParts[(PARTS_TYPE)i].bDestroy == false)
			{
				for(int j=0; j<m_ListParts[(PARTS_TYPE)i].aShaderMat.Count; ++j)
				{
					if(((MATERIAL_DATA)m_ListParts[(PARTS_TYPE)i].aShaderMat[j]).ownMateial == null)
						continue;

					Material mat = ((MATERIAL_DATA)m_ListParts[(PARTS_TYPE)i].aShaderMat[j]).ownMateial;
					
					if(mat.shader.name.Equals("MJQStudioWorks/RealToon"))
					{
						mat.shader = Shader.Find("MJQStudioWorks/RealToon");
						mat.SetColor("_Color", new Color (0.8f, 0.8f, 0.8f, 1f));
					}
				}
			}
		}

		if(m_ListParts.Count.Equals(0))
		{
			SkinnedMeshRenderer [] rens = GetComponentsInChildren<SkinnedMeshRenderer>();
			
			foreach(SkinnedMeshRenderer ren in rens)
			{
				Material mat = ren.material;
				if(mat.shader.name.Equals("MJQStudioWorks/RealToon"))
				{
					mat.shader = Shader.Find("MJQStudioWorks/RealToon");
					mat.SetColor("_Color", new Color (0.8f, 0.8f, 0.8f, 1f));
				}
			}
		}
	}
	
	/// <summary>
	/// Uses the same traversal as _ReturnShader but sets _Color to grey level val, so 0.3 gives
	/// (0.3, 0.3, 0.3, 1).
	/// </summary>
	void _HighLightShader(float val)
	{
		for(int i=0; i<(int)PARTS_TYPE.MAX; ++i)
		{
			if(m_ListParts.ContainsKey((PARTS_TYPE)i) && m_ListParts[(PARTS_TYPE)i].bDestroy == false)
			{
				for(int j=0; j<m_ListParts[(PARTS_TYPE)i].aShaderMat.Count; ++j)
				{
					if(((MATERIAL_DATA)m_ListParts[(PARTS_TYPE)i].aShaderMat[j]).ownMateial == null)
						continue;

					Material mat = ((MATERIAL_DATA)m_ListParts[(PARTS_TYPE)i].aShaderMat[j]).ownMateial;
					
					if(mat.shader.name.Equals("MJQStudioWorks/RealToon"))
					{
						mat.shader = Shader.Find("MJQStudioWorks/RealToon");
						mat.SetColor("_Color", new Color (val, val, val, 1f));
					}
				}
			}
		}

		if(m_ListParts.Count.Equals(0))
		{
			SkinnedMeshRenderer [] rens = GetComponentsInChildren<SkinnedMeshRenderer>();
			
			foreach(SkinnedMeshRenderer ren in rens)
			{
				Material mat = ren.material;
				if(mat.shader.name.Equals("MJQStudioWorks/RealToon"))
				{
					mat.shader = Shader.Find("MJQStudioWorks/RealToon");
					mat.SetColor("_Color", new Color (val, val, val, 1f));
				}
			}
		}
	}

	public void ActiveShield(bool bActive)
	{
		AddMaterial(bActive, MATERIAL_TYPE.SHIELD);
	}

	public void ActiveBerserk(bool bActive)
	{
		AddMaterial(bActive, MATERIAL_TYPE.BERSERK);
	}
	
	/// <summary>
	/// Breaks a part named by an int slot value with bSendSync false; empty or already broken slots
	/// are ignored.
	/// </summary>
	public void SyncDestroyParts(int parts_type)
	{
		PARTS_TYPE partType = (PARTS_TYPE)parts_type;
		if(m_ListParts.ContainsKey(partType) && m_ListParts[partType].bDestroy == false)
			RemoveParts(partType, true, false);
	}

    /// <summary>
    /// Takes a part off: shows the pieces it covered, destroys the object and removes the entry.
    /// For the underwear, main weapon and sub weapon slots it then re-equips the hero's default
    /// from resHero, so resHero must be set when one of those is unequipped. A default id of 0 adds
    /// nothing.
    /// </summary>
    public void UnEquip(PARTS_TYPE eParts)
    {
        if (eParts == PARTS_TYPE.NONE)
            return;
        if (m_ListParts.ContainsKey(eParts) == false)
            return;

        switch (eParts)
        {
            case PARTS_TYPE.HELMET:
            {
			    if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
			    {
				    PartsInfo info1 = m_ListParts[PARTS_TYPE.HAIR];
				    info1.bActiveParts = true;
				    info1.Parts.SetActive(true);
				    m_ListParts[PARTS_TYPE.HAIR] = info1;
			    }
			    if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
			    {
				    PartsInfo info1 = m_ListParts[PARTS_TYPE.FACE];
				    info1.bActiveParts = true;
				    info1.Parts.SetActive(true);
				    m_ListParts[PARTS_TYPE.FACE] = info1;
			    }
            }break;
            case PARTS_TYPE.BODY:
            {
                if (m_ListParts.ContainsKey(PARTS_TYPE.UNDERWEAR))
                {
                    PartsInfo info1 = m_ListParts[PARTS_TYPE.UNDERWEAR];
                    info1.bActiveParts = true;
                    info1.Parts.SetActive(true);
                    m_ListParts[PARTS_TYPE.UNDERWEAR] = info1;
                }
            } break;
        }

        Destroy(m_ListParts[eParts].Parts);
        m_ListParts.Remove(eParts);
        switch (eParts)
        {
            case PARTS_TYPE.UNDERWEAR:
            {
                int partsId = resHero.Underwear; 
                AddParts(partsId, true);
            }break;
            case PARTS_TYPE.MAIN_WEAPON:
            {
                int partsId = resHero.MainWeapon;
                AddParts(partsId, true);
            }break;
            case PARTS_TYPE.SUB_WEAPON:
            {
                int partsId = resHero.SubWeapon;
                // The default sub weapon always goes to the right-hand bone.
                AddParts(BONE_TYPE.R_HAND, PARTS_TYPE.SUB_WEAPON, partsId, true);                
            }break;
        }
    }

	public bool isBaseShader()
	{
        switch (eShader)
        {
            case SHADER_TYPE.PC_BASE:
            case SHADER_TYPE.MONSTER_BASE:
                return true;
        }

        return false;
    }

    /// <summary>
    /// PC gets PC_BASE; every other avatar class, OPC included, gets MONSTER_BASE.
    /// </summary>
    private SHADER_TYPE GetBaseShader()
    {
        if (m_csCharInfo.eAvatar == AVATAR_CLASS.PC)
        {
            return SHADER_TYPE.PC_BASE;
        }

        return SHADER_TYPE.MONSTER_BASE;
    }

	/// <summary>
	/// Activates or deactivates both weapon objects; a call with the current value returns early.
	/// </summary>
	public void ShowWeapon(bool bShow)
	{
		if(m_bWeaponShow == bShow)
			return;
		
		m_bWeaponShow = bShow;

		if(m_ListParts.ContainsKey(PARTS_TYPE.MAIN_WEAPON))
			m_ListParts[PARTS_TYPE.MAIN_WEAPON].Parts.SetActive(bShow);
		if(m_ListParts.ContainsKey(PARTS_TYPE.SUB_WEAPON))
			m_ListParts[PARTS_TYPE.SUB_WEAPON].Parts.SetActive(bShow);
	}

	/// <summary>
	/// Reapplies the HideHelmet option to an unbroken helmet. With the option on, the helmet's
	/// renderers are disabled and hair and face are forced on. With it off, the helmet is drawn and
	/// hair and face follow its resource.
	/// </summary>
	public void UpdateHelmet()
	{
		if(m_ListParts.ContainsKey(PARTS_TYPE.HELMET) && m_ListParts[PARTS_TYPE.HELMET].bDestroy == false)
		{
			if (csFileMgr.instance.GetOptionInfo().HideHelmet > 0)
			{
				ShowObject(m_ListParts[PARTS_TYPE.HELMET].Parts, false);
				if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
				{
					PartsInfo parts = m_ListParts[PARTS_TYPE.HAIR];
					parts.bActiveParts = true;
					parts.Parts.SetActive(parts.bActiveParts);
					m_ListParts[PARTS_TYPE.HAIR] = parts;
				}

				if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
				{
					PartsInfo parts = m_ListParts[PARTS_TYPE.FACE];
					parts.bActiveParts = true;
					parts.Parts.SetActive(parts.bActiveParts);
					m_ListParts[PARTS_TYPE.FACE] = parts;
				}
			}
			else
			{
				ResResource resource = ResourceManager.instance.GetResResource(m_ListParts[PARTS_TYPE.HELMET].ResourceID);
				ShowObject(m_ListParts[PARTS_TYPE.HELMET].Parts, true);
				if(m_ListParts.ContainsKey(PARTS_TYPE.HAIR))
				{
					PartsInfo parts = m_ListParts[PARTS_TYPE.HAIR];
					parts.bActiveParts = resource.UseHair;
					parts.Parts.SetActive(parts.bActiveParts);
					m_ListParts[PARTS_TYPE.HAIR] = parts;
				}

				if(m_ListParts.ContainsKey(PARTS_TYPE.FACE))
				{
					PartsInfo parts = m_ListParts[PARTS_TYPE.FACE];
					parts.bActiveParts = resource.UseFace;
					parts.Parts.SetActive(parts.bActiveParts);
					m_ListParts[PARTS_TYPE.FACE] = parts;
				}
			}
		}
	}

    /// <summary>
    /// Maps a health fraction to one armour break, for PC and OPC only: below 0.2 body, below 0.4
    /// leg, below 0.6 glove, below 0.8 helmet, so 0.35 breaks the leg. At 0.8 or above, or for
    /// other classes, nothing breaks and the result is false.
    /// </summary>
    public bool SetHPper(float per)
    {
        switch(m_csCharInfo.eAvatar)
        {
            case AVATAR_CLASS.PC:
            case AVATAR_CLASS.OPC:
            {
                if (per < 0.2f)
                    return DestroyParts(PARTS_TYPE.BODY);
                else if( per < 0.4f)
                {
                    return DestroyParts(PARTS_TYPE.LEG);
                }
                else if(per < 0.6f)
                {
				    return DestroyParts(PARTS_TYPE.GLOVE);
                }
                else if(per < 0.8f)
                {
                    return DestroyParts(PARTS_TYPE.HELMET);
                }
            } break;
        }

        return false;
    }

	/// <summary>
	/// For monsters, deactivates every static mesh object whose name contains Weapon.
	/// SkinnedMeshRenderer is not a MeshRenderer, so skinned weapons are not affected.
	/// </summary>
	public void HideMonsterWeapon()
	{
		if(m_csCharInfo.eAvatar == AVATAR_CLASS.MONSTER)
		{
			MeshRenderer[] listChild = gameObject.GetComponentsInChildren<MeshRenderer> ();
			foreach (MeshRenderer child in listChild)
			{
				if(child.gameObject.name.Contains("Weapon"))
					child.gameObject.SetActive(false);
			}
		}
	}
}
