/*
 * Builds a monster's visual body from the prefab of its table row, loading it either synchronously
 * or through AsyncLoadManager. The loaded object is split into a skeleton with an animator and a
 * "Body" part made of skinned or meshed renderers. SetEquipment starts the path, LoadAndAttach
 * picks the load mode, and both load routes end in SetPart. SetPart builds the skeleton once and
 * then attaches the renderers.
 */
using IronUI;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class MonsterUnitSkin : CharUnitSkin
{
    /// <summary>
    /// Applies only to the next load. LoadAndAttach resets it after one async request.
    /// </summary>
    bool IsAsync = false;

    /// <summary>
    /// Maps a part name to the prefab of its pending async request, so a new request can cancel the
    /// old one.
    /// </summary>
    Dictionary<string, string> ReqAsyncDic = new Dictionary<string, string>();

    private const string DefaultPartName = "Body";

    /// <summary>
    /// Set once InitBone succeeds. Later parts skip skeleton setup and attach as skinned parts.
    /// </summary>
    bool HasBone = false;

    public override void InitSkin(GameUnit unit, bool async)
    {
        IsAsync = async;

        base.InitSkin(unit, async);
    }

    public override void DestroySkin(GameUnit unit)
    {
        base.DestroySkin(unit);

        // Any pending async loads for this skin are cancelled, so their completion callback cannot
        // attach parts to a destroyed skin.
        if (MonoSingletonWithCreateDontDestory<AsyncLoadManager>.IsValid())
        {
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.RemoveLoadAsync(this);
        }
    }

    public override bool SetEquipment(GameUnit unit)
    {
        bool result = SetEquipment(unit, 0);

        base.SetEquipment(unit);

        return result;
    }

    protected bool SetEquipment(GameUnit unit, int code)
    {
        MonsterStatus ownerStatus = unit.Status as MonsterStatus;
        if (ownerStatus == null)
            return false;

        ResMonster resInfo = ownerStatus.TableInfo;
        if (resInfo == null)
            return false;

        // An existing Body part counts as success and nothing is reloaded.
        if (this.GetPart(DefaultPartName) != null)
        {
            return true;
        }

        ResResource meta = ResourceManager.instance.GetResResource(resInfo.MainBody);
        if (meta == null)
            return false;

        // The unit's radius and height come from the resource meta before any model loads.
        unit.SetExtends(meta.Radius, meta.Height);

        string prefab = Path.Combine(meta.Path, meta.Name);
        if (!string.IsNullOrEmpty(prefab))
        {
            // The "_Test.prefab" suffix is appended to the combined path and meta name, and the
            // result is stored on the unit.
            string prefabResource = prefab + "_Test.prefab";
            (unit as MonsterUnit).PartsPrefab = prefabResource;
            return LoadAndAttach(unit, prefabResource);
        }
        return false;
    }

    protected bool LoadAndAttach(GameUnit unit, string prefab)
    {
        string path = Path.GetDirectoryName(prefab);
        string name = Path.GetFileName(prefab);

        if (IsAsync)
        {
            // At most one Body request is pending, because an earlier request is cancelled and
            // forgotten before the new one is added.
            if (ReqAsyncDic.ContainsKey(DefaultPartName))
            {
                string removeNameKey = ReqAsyncDic[DefaultPartName];
                MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.RemoveLoadAsync(path, removeNameKey, this);
                ReqAsyncDic.Remove(DefaultPartName);
            }
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync(path, name, typeof(GameObject), this, OnCompletedAsyncLoad, unit, prefab);
            ReqAsyncDic.Add(DefaultPartName, prefab);

            IsAsync = false;
        }
        else
        {
            GameObject partMain = ResManager.LoadAndInstantiate(path, name, true);
            SetPart(unit, partMain, prefab);
        }

        return true;
    }

    protected void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps)
    {
        // If the body was attached while the load was pending, the loaded asset is ignored. The
        // request record is cleared either way.
        if (this.GetPart(DefaultPartName) == null)
        {
            GameUnit unit = (GameUnit)ps[0];
            string prefab = (string)ps[1];

            GameObject partMain = UnityEngine.Object.Instantiate(go) as GameObject;
            SetPart(unit, partMain, prefab, true);
        }

        ReqAsyncDic.Remove(DefaultPartName);
    }

    protected void SetPart(GameUnit unit, GameObject part, string prefab, bool async = false)
    {
        // The first part builds the skeleton. Its renderer type then decides between skinned and
        // meshed attachment.
        if (!HasBone)
        {
            part = InitBone(unit, part, prefab);
            if (part != null)
            {
                HasBone = true;
                if (part.GetComponentInChildren<SkinnedMeshRenderer>() != null)
                {
                    LoadAndAttachSkinned(unit, part, prefab, async);
                }
                else
                {
                    LoadAndAttachMeshed(unit, part, prefab, async);
                }
            }
        }
        else
        {
            if (!HasPart(prefab))
                LoadAndAttachSkinned(unit, part, prefab, async);
        }
    }

    protected GameObject InitBone(GameUnit unit, GameObject part, string prefab, bool async = false)
    {
        if (part == null)
        {
            Debug.LogError(string.Format("not found skinned part's prefab. path : {0}", prefab));
            return null;
        }

        GameObject skeleton = new GameObject("Root");
        Transform tr = part.transform;
        // The loop runs backwards because moving a child out of part shifts the indices of the
        // children after it.
        for (int i = part.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = tr.GetChild(i);
            // Children with no renderer, or whose names contain a bone marker (case-insensitive),
            // move to the new "Root" skeleton. The other children stay on part.
            if (child.GetComponentInChildren<Renderer>() == null
                || child.name.IndexOf("Bip01", System.StringComparison.OrdinalIgnoreCase) >= 0
                || child.name.IndexOf("Root_Bone", System.StringComparison.OrdinalIgnoreCase) >= 0
                || child.name.IndexOf("Top", System.StringComparison.OrdinalIgnoreCase) >= 0
                || child.name.IndexOf("Middle", System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                GameUtility.AddChild(child, skeleton.transform, child.localPosition, child.localRotation, child.localScale);
                continue;
            }
        }
        GameUtility.AddChild(skeleton, unit.gameObject);

        Renderer[] renderers = skeleton.GetComponentsInChildren<Renderer>();
        if (renderers.Length > 0)
        {
            List<GameObject> partParent = new List<GameObject>();
            for (int i = 0; i < renderers.Length; i++)
            {
                Renderer renderer = renderers[i];
                SetRenderer(renderer);

                partParent.Add(renderer.gameObject);
            }

            // Renderers that moved with the skeleton are registered under "Dummy".
            AddPart("Dummy", partParent, prefab, false);
        }

        // The skeleton takes 80% of the part's scale, so a part scale of 1.5 gives 1.2.
        skeleton.transform.localScale = part.transform.localScale * 0.8f;
        if (!SetComponents(unit, skeleton, part))
        {
            Debug.LogError(string.Format("Animator is null. {0}", part));
        }

        return part;
    }

    protected override bool SetComponents(GameUnit unit, GameObject go, GameObject part)
    {
        Animator ac = part.GetComponent<Animator>();
        // A part without an Animator still counts as success, so no error is logged for it.
        if (ac == null)
            return true;

        Animator animator = go.AddComponent<Animator>();
        AniEventReceiver receiver = go.AddComponent<AniEventReceiver>();
        receiver.Owner = unit as CharUnit;
        animator.runtimeAnimatorController = ac.runtimeAnimatorController;
        // The result is false only when the copied controller is null.
        return animator.runtimeAnimatorController != null;
    }

    protected bool LoadAndAttachSkinned(GameUnit unit, GameObject part, string prefab, bool async = false)
    {
        if (part == null)
        {
            Debug.LogError(string.Format("not found skinned part's prefab. path : {0}", prefab));
            return false;
        }

        List<GameObject> goes = AttachSkinnedPart(unit, part, DefaultPartName, true, true);
        if (goes != null)
        {
            this.RemovePart(DefaultPartName);
            this.AddPart(DefaultPartName, goes, prefab, false);

            // The source is destroyed the way it was created: Object.Destroy for the Instantiate
            // copy from the async route, and ResManager.Destroy for the
            // ResManager.LoadAndInstantiate copy.
            if (async)
            {
                UnityEngine.Object.Destroy(part);
            }
            else
            {
                ResManager.Destroy(part);
            }
            part = null;

            return true;
        }

        return false;
    }

    protected bool LoadAndAttachMeshed(GameUnit unit, GameObject part, string prefab, bool async = false)
    {
        if (part == null)
        {
            Debug.LogError(string.Format("not found meshed part's prefab. path : {0}", prefab));
            return false;
        }

        List<GameObject> goes = new List<GameObject>();
        for (int i = part.transform.childCount - 1; i >= 0; i--)
        {
            Transform tr = part.transform.GetChild(i);
            if (tr != null)
            {
                // Children that AttachMeshedPart rejects are moved directly under the unit with
                // the Body layer. Both outcomes join the Body part.
                if (AttachMeshedPart(unit, tr.gameObject, tr.name, string.Empty, true, false))
                {
                    goes.Add(tr.gameObject);
                }
                else
                {
                    GameUtility.AddChild(tr, unit.transform, Vector3.zero, Quaternion.Inverse(unit.GetRotation()));
                    GameUtility.SetLayer(tr.gameObject, GetLayer(unit, DefaultPartName));
                    goes.Add(tr.gameObject);
                }
            }
        }

        DestroyObject(part, !async);

        this.RemovePart(DefaultPartName);
        this.AddPart(DefaultPartName, goes, prefab, false);
        return true;
    }

    public float GetHeight()
    {
        float height = 0;
        // The result is the tallest renderer. Skinned meshes use sharedMesh bounds and mesh
        // renderers use renderer bounds, so heights of 1.8 and 2.1 give 2.1, and a skin with no
        // renderers gives 0.
        foreach (Renderer renderer in Rendereres)
        {
            SkinnedMeshRenderer smr = renderer as SkinnedMeshRenderer;
            if (smr != null)
                height = Mathf.Max(height, smr.sharedMesh.bounds.size.y);

            MeshRenderer mr = renderer as MeshRenderer;
            if (mr != null)
                height = Mathf.Max(height, mr.bounds.size.y);
        }
        return height;
    }
}
