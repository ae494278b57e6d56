/*
 * Tracks the materials shown on one part's renderers and rebuilds their material arrays whenever
 * entries are added, removed or swapped. StartParts walks the part's skinned and plain mesh
 * renderers, records each renderer's transform and registers each of its materials through
 * AddMaterial. Two lists are kept: aShaderMat stores every registered entry, and aShaderMat_Using
 * holds the entries actually applied. Changes to the using list end in Init, which assigns that
 * list, in order, as the material array of each renderer under each recorded transform. Init can
 * only reach renderers under transforms that StartParts has recorded.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Pairs a rendering slot and a material type with a material. Entries built from a renderer's own
/// materials leave ownResMaterial null, and entries that have a resource material are matched by
/// its Index.
/// </summary>
public class MATERIAL_DATA
{
    public RENDERING_TYPE eRenderingType = RENDERING_TYPE.MAIN_RENDERING;
    public MATERIAL_TYPE eMaterialType = MATERIAL_TYPE.DEFAULT;

    public ResMaterial ownResMaterial = null;
    public Material ownMateial = null;
}

public class PartsInfo
{
    /// <summary>
    /// Clear runs after the type and resource ID are set, so a new part starts active with no
    /// objects attached.
    /// </summary>
    public PartsInfo(PARTS_TYPE etype, int resourceID)
    {
        eType = etype;
        ResourceID = resourceID;
        Clear();
    }

    /// <summary>
    /// Resets only the flags and object references; eType, ResourceID, fBaseWeight and the three
    /// lists keep their values.
    /// </summary>
    public void Clear()
    {
        bActiveParts = true;
        bAddShader = false;
        Parts = null;
        Effect = null;
        bDestroy = false;
        ParentNode = null;
    }

    public PARTS_TYPE eType;            // 파츠 타입
    public bool bActiveParts;
    public bool bAddShader;             // 파츠에 추가된 쉐이더가 있는지 체크합니다.
    public GameObject Parts;
    public GameObject Effect;
    public int ResourceID;
    public bool bDestroy;
    public Transform ParentNode;            // 파츠 부모 노드
    public float fBaseWeight;
    /// <summary>
    /// One transform is added per registered material, so a renderer with three materials is
    /// recorded three times.
    /// </summary>
    public ArrayList aMatTS = new ArrayList();//Transform list
    public ArrayList aShaderMat = new ArrayList();//MATERIAL_DATA list
    public ArrayList aShaderMat_Using = new ArrayList();//MATERIAL_DATA list

    public void StartParts(LAYER eLayer = LAYER.Default)
    {
        SkinnedMeshRenderer[] skin = Parts.GetComponentsInChildren<SkinnedMeshRenderer>();
        foreach (SkinnedMeshRenderer smr in skin)
        {
            // Taken once: AddMaterial's Init hands the renderer a new array.
            Material[] materials = smr.materials;
            for (int i = 0; i < materials.Length; i++)
            {
                // Materials whose shader name contains Behind_View are never stored, so the arrays
                // that Init rebuilds from the using list leave them out.
                if (materials[i].shader.name.Contains("Behind_View"))
                    continue;

                aMatTS.Add(smr.transform);

                MATERIAL_DATA data = new MATERIAL_DATA();
                data.eRenderingType = RENDERING_TYPE.MAIN_RENDERING;
                data.ownMateial = materials[i];
                AddMaterial(data);
                // The layer is set only on renderers that have at least one stored material.
                smr.gameObject.layer = (int)eLayer;
            }
            
        }
        MeshRenderer[] meshRenderer = Parts.GetComponentsInChildren<MeshRenderer>();
        foreach (MeshRenderer mr in meshRenderer)
        {
            Material[] materials = mr.materials;
            for (int i = 0; i < materials.Length; i++)
            {
                if (materials[i].shader.name.Contains("Behind_View"))
                    continue;

                aMatTS.Add(mr.transform);

                MATERIAL_DATA data = new MATERIAL_DATA();
                data.eRenderingType = RENDERING_TYPE.MAIN_RENDERING;
                data.ownMateial = materials[i];
                AddMaterial(data);
                mr.gameObject.layer = (int)eLayer;
            }
        }

    }
    /// <summary>
    /// A linear search that returns the first stored entry of the given material type, skipping
    /// matSrc by reference, and returns null on an empty list or no match. The three searches below
    /// follow the same pattern with the other list or key.
    /// </summary>
    public MATERIAL_DATA FindMaterialByMaterialType(MATERIAL_TYPE eMaterialType, MATERIAL_DATA matSrc = null)
    {
        MATERIAL_DATA Out = null;

        for (int i = 0; i < aShaderMat.Count; i++)
        {
            if (matSrc != (MATERIAL_DATA)aShaderMat[i])
            {
                if (eMaterialType == ((MATERIAL_DATA)aShaderMat[i]).eMaterialType)
                {
                    Out = (MATERIAL_DATA)aShaderMat[i];
                    break;
                }
            }
        }

        return Out;
    }

    public MATERIAL_DATA FindMaterialByMaterialType_UsingList(MATERIAL_TYPE eMaterialType, MATERIAL_DATA matSrc = null)
    {
        MATERIAL_DATA Out = null;

        for (int i = 0; i < aShaderMat_Using.Count; i++)
        {
            if (matSrc != (MATERIAL_DATA)aShaderMat_Using[i])
            {
                if (eMaterialType == ((MATERIAL_DATA)aShaderMat_Using[i]).eMaterialType)
                {
                    Out = (MATERIAL_DATA)aShaderMat_Using[i];
                    break;
                }
            }
        }

        return Out;
    }

    public MATERIAL_DATA FindMaterialByRenderingType(RENDERING_TYPE eRenderingType, MATERIAL_DATA matSrc = null)
    {
        MATERIAL_DATA Out = null;

        for (int i = 0; i < aShaderMat.Count; i++)
        {
            if (matSrc != (MATERIAL_DATA)aShaderMat[i])
            {
                if (eRenderingType == ((MATERIAL_DATA)aShaderMat[i]).eRenderingType)
                {
                    Out = (MATERIAL_DATA)aShaderMat[i];
                    break;
                }
            }
        }

        return Out;
    }

    public MATERIAL_DATA FindMaterialByRenderingType_UsingList(RENDERING_TYPE eRenderingType, MATERIAL_DATA matSrc = null)
    {
        MATERIAL_DATA Out = null;

        for (int i = 0; i < aShaderMat_Using.Count; i++)
        {
            if (matSrc != (MATERIAL_DATA)aShaderMat_Using[i])
            {
                if (eRenderingType == ((MATERIAL_DATA)aShaderMat_Using[i]).eRenderingType)
                {
                    Out = (MATERIAL_DATA)aShaderMat_Using[i];
                    break;
                }
            }
        }

        return Out;
    }

    public void AddMaterial(MATERIAL_DATA matData)
    {
        // An entry whose resource Index is already stored is ignored entirely, while entries
        // without a resource material are never treated as duplicates.
        for (int i = 0; i < aShaderMat.Count; i++)
        {
            if (((MATERIAL_DATA)aShaderMat[i]).ownResMaterial == null || matData.ownResMaterial == null)
                continue;

            if (((MATERIAL_DATA)aShaderMat[i]).ownResMaterial.Index == matData.ownResMaterial.Index)
                return;
        }

        // Only the first resource material of each type enters the store; a renderer's own
        // materials, which have no ownResMaterial, all enter it.
        if (matData.ownResMaterial == null || FindMaterialByMaterialType(matData.eMaterialType) == null)
            aShaderMat.Add(matData);

        // Material은 Using List에 동일한 RenderingType 중 Material Index가 하나일때만 추가합니다
        if (matData.ownResMaterial == null || FindMaterialByMaterialType_UsingList(matData.eMaterialType) == null)
            aShaderMat_Using.Add(matData);
        else
        {
            // A second resource material of a type already in use is applied only if nothing in
            // the using list holds its rendering slot. Example: if a type-A entry already uses
            // slot X, a second type-A entry for slot X is left out, while one for a free slot Y is
            // added.
            if (FindMaterialByRenderingType_UsingList(matData.eRenderingType) == null)
                aShaderMat_Using.Add(matData);
        }

        // 연결된 Shader의 Material 정보들을 변경합니다.
        Init(aShaderMat_Using);
    }

    /// <summary>
    /// Finds the first stored entry of the type, moves another stored entry with the same rendering
    /// slot into its place in the using list, then removes the entry's resource index from the
    /// using list. It expects that type to be present.
    /// </summary>
    public void RemoveMaterial(MATERIAL_TYPE eMaterialType)
    {
        MATERIAL_DATA matSrc = FindMaterialByMaterialType(eMaterialType);
        MATERIAL_DATA matDst = FindMaterialByRenderingType(matSrc.eRenderingType, matSrc);

        if (matDst != null)
            SwapMaterial(matSrc, matDst);
        RemoveMaterial(matSrc);
    }

    // 재질을 저장소에 삭제합니다.
    public void RemoveMaterial(MATERIAL_DATA matData)
    {
        if (matData == null)
            return;

        // Only the using list changes, matched by resource index, so entries without a resource
        // material are never removed here and aShaderMat keeps every entry.
        for (int i = 0; i < aShaderMat_Using.Count; i++)
        {
            if (((MATERIAL_DATA)aShaderMat_Using[i]).ownResMaterial == null || matData.ownResMaterial == null)
                continue;

            if (((MATERIAL_DATA)aShaderMat_Using[i]).ownResMaterial.Index == matData.ownResMaterial.Index)
            {
                aShaderMat_Using.Remove(aShaderMat_Using[i]);
                break;
            }
        }

        // 연결된 Shader의 Material 정보들을 변경합니다.
        Init(aShaderMat_Using);

    }

    /// <summary>
    /// Replaces the first reference-equal occurrence in the using list without calling Init, so
    /// callers must refresh the renderers afterwards.
    /// </summary>
    public void SwapMaterial(MATERIAL_DATA srcData, MATERIAL_DATA dstData)
    {
        for (int i = 0; i < aShaderMat_Using.Count; i++)
        {
            if ((MATERIAL_DATA)aShaderMat_Using[i] == srcData)
            {
                aShaderMat_Using[i] = dstData;
                break;
            }
        }

    }

    /// <summary>
    /// Lets matData take over the using-list position of another stored entry with the same
    /// rendering slot. Nothing happens if no such entry exists.
    /// </summary>
    public void ApplyMaterial(MATERIAL_DATA matData) 
    {
        MATERIAL_DATA matData2 = FindMaterialByRenderingType(matData.eRenderingType, matData);
        if (matData2 != null)
        {
            SwapMaterial(matData2, matData);
            RemoveMaterial(matData2);
            Init(aShaderMat_Using);
        }

    }

    // 주어진 인자로 쉐이더의 재질을 변경합니다
    public void Init(ArrayList arrMaterial)
    {
        // The array keeps the list's order, so an entry's position in the list decides which
        // material slot it fills on the renderer.
        Material[] matAll = new Material[arrMaterial.Count];
        for (int i = 0; i < aShaderMat_Using.Count; i++)
        {
            MATERIAL_DATA matData = (MATERIAL_DATA)arrMaterial[i];
            matAll[i] = matData.ownMateial;
        }

        for (int i = 0; i < aMatTS.Count; i++)
        {
            // Every renderer found under each recorded transform, children included, receives the
            // same array, so a transform recorded twice is simply assigned twice.
            SkinnedMeshRenderer[] skin = ((Transform)aMatTS[i]).gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer smr in skin)
            {
                smr.materials = matAll;
            }

            MeshRenderer[] meshRenderer = ((Transform)aMatTS[i]).gameObject.GetComponentsInChildren<MeshRenderer>();
            foreach (MeshRenderer mr in meshRenderer)
            {
                mr.materials = matAll;
            }
            
        }

    }

    public void Reset()
    {
        // Unity's object bool test skips objects that are missing or destroyed.
        if (Effect)
            Effect.SetActive(true);
        if (Parts)
            Parts.SetActive(true);
        // Writes fBaseWeight into the _Diffuse_Weight_ property of every stored material, used or
        // not. fBaseWeight is never set in this class, so it stays 0 unless set from outside.
        for (int i = 0; i < aShaderMat.Count; i++)
        {
            ((MATERIAL_DATA)aShaderMat[i]).ownMateial.SetFloat("_Diffuse_Weight_", fBaseWeight);
        }
    }
}
