/*
 * Assembles a player character's look from separate prefab parts: the permanent body, hair, face
 * and underwear from the hero resource, plus one or two objects per equipment slot from the player
 * status. Every part goes through LoadAndAttach, which either instantiates and places it at once
 * or, in async mode, records a pending request in ReqAsyncDic keyed by the part's object name.
 * Async results are checked against that entry and queued in DelayEquipments. They are only
 * instantiated, in AsyncLoadSorter order, once no request is left pending; then the unit is
 * notified and any deferred show is applied. Equipment changes are compared with CurEquipmentsDic
 * so unchanged slots are not reloaded and dropped slots are removed, and helmet and armor also
 * drive whether face, hair and underwear are shown.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using QuaroRo;

public class PlayerUnitSkin : CharUnitSkin
{
    /// <summary>
    /// -1 means no custom queue, so SetCustomRenderQueue leaves materials alone.
    /// </summary>
    public int CustomRenderQueue { get; private set; }
    /// <summary>
    /// Null or empty means renderers keep the sorting layer they already have.
    /// </summary>
    public string CustomSortingLayer { get; private set; }
    /// <summary>
    /// One async-loaded part waiting to be placed: the loaded template object plus every argument
    /// InnerSetPart needs; PartName is a slot or permanent part name and Prefab is the relative
    /// path that was stored as the pending request value.
    /// </summary>
    public struct PartAsyncLoadInfo
    {
        public UnityEngine.Object Part;
        public string PartName;
        public int Sub;
        public string Prefab;
        public bool Weapon;
        public BONE_TYPE Bone;
        public bool IsManaged;

        public PartAsyncLoadInfo(UnityEngine.Object part, string type, int sub, string prefab, bool weapon, BONE_TYPE bone, bool isManaged)
        {
            this.Part = part;
            this.PartName = type;
            this.Sub = sub;
            this.Prefab = prefab;
            this.Weapon = weapon;
            this.Bone = bone;
            this.IsManaged = isManaged;
        }
    }
    public class AsyncLoadSorter : IComparer<PartAsyncLoadInfo>
    {
        /// <summary>
        /// The values are the comparer results directly: Reverse (1) puts left after right, Keep
        /// (-1) puts left before right, Nothing (0) treats them as equal.
        /// </summary>
        public enum Direction
        {
            Reverse = 1,
            Keep = -1,

            Nothing = 0,
        }

        /// <summary>
        /// Checks run in priority order: a weapon goes after the other part, then body, hair, face
        /// and underwear go ahead of the other part in that order, and a helmet on the left goes
        /// after the other part. Example: left armor, right body hits the body check and returns 1,
        /// so the body is placed first. Putting face and hair before the helmet, and underwear
        /// before armor, means they already exist when InnerSetPart hides them for that helmet or
        /// armor.
        /// </summary>
        public int Compare(PartAsyncLoadInfo left, PartAsyncLoadInfo right)
        {
            Direction direction = Direction.Nothing;
            if (left.Weapon)
            {
                direction = Direction.Reverse;
            }
            else if (right.Weapon)
            {
                direction = Direction.Keep;
            }
            else if (right.PartName == BodyPartName)
            {
                direction = Direction.Reverse;
            }
            else if (left.PartName == BodyPartName)
            {
                direction = Direction.Keep;
            }
            else if (right.PartName == HairPartName)
            {
                direction = Direction.Reverse;
            }
            else if (left.PartName == HairPartName)
            {
                direction = Direction.Keep;
            }
            else if (right.PartName == FacePartName)
            {
                direction = Direction.Reverse;
            }
            else if (left.PartName == FacePartName)
            {
                direction = Direction.Keep;
            }
            else if (right.PartName == UnderwearPartName)
            {
                direction = Direction.Reverse;
            }
            else if (left.PartName == UnderwearPartName)
            {
                direction = Direction.Keep;
            }
            else if (left.PartName == EquipSlotDefine.HELMET.ToString())
            {
                direction = Direction.Reverse;
            }

            return (int)direction;
        }
    }

    /// <summary>
    /// Last equipment map applied, or null when it was empty; the next map is compared with it to
    /// skip unchanged slots and find removed ones.
    /// </summary>
    private Dictionary<EquipSlotDefine, int> CurEquipmentsDic;
    /// <summary>
    /// Loaded async templates that wait until every pending request has finished; created on the
    /// first callback and cleared after placement.
    /// </summary>
    private List<PartAsyncLoadInfo> DelayEquipments;
    /// <summary>
    /// Object name to relative prefab path for each outstanding async request; at most one entry
    /// per name, and an empty map means all parts are in.
    /// </summary>
    private Dictionary<string, string> ReqAsyncDic = new Dictionary<string, string>();
    private bool IsAsync;
    /// <summary>
    /// Passed to the unit and incremented on each full completion, so the first completion after
    /// InitSkin reports 0.
    /// </summary>
    private int AllLoadCompletedCount;
    /// <summary>
    /// -1 means unset, so SetCustomSortingOrder changes nothing.
    /// </summary>
    private int CustomSortingOrder = -1;
    /// <summary>
    /// Set from the helmet resource: whether hair and face stay shown while that helmet is shown.
    /// </summary>
    private bool UseHair = true;
    private bool UseFace = true;
    /// <summary>
    /// Visibility last requested through SetVisible(bool); a show is held back until loads finish
    /// and then applied in OnCompletedAllParts.
    /// </summary>
    private bool IsPlayerVisible = true;
    /// <summary>
    /// Multiplies the placed part's scale onto the Root transform in InnerSetBone, e.g. a part
    /// scale of 1 gives 0.85.
    /// </summary>
    public float SkinScale = 0.85f;

    private const string BodyPartName = "BODY";
    private const string HairPartName = "HAIR";
    private const string FacePartName = "FACE";
    private const string UnderwearPartName = "UNDERWEAR";

    public override void InitSkin(GameUnit unit, bool async)
    {
        // Mode and counter are set before the permanent parts are requested, so those parts
        // already use this load mode.
        IsAsync = async;
        AllLoadCompletedCount = 0;

        InitPermanentParts(unit);

        base.InitSkin(unit, async);

        // Set after base initialization, so a freshly initialized skin starts with no custom
        // queue.
        CustomRenderQueue = -1;
    }

    public override void DestroySkin(GameUnit unit)
    {
        base.DestroySkin(unit);

        // Drops this skin's outstanding async requests, but only while the load manager is still
        // valid.
        if (MonoSingletonWithCreateDontDestory<AsyncLoadManager>.IsValid())
        {
            AsyncLoadManager.Instance.RemoveLoadAsync(this);
        }
    }

    public override void SetRenderQueue(int order)
    {
        CustomRenderQueue = order;
        foreach (var ren in Rendereres)
        {
            SetCustomRenderQueue(ren);
        }
    }

    protected void SetCustomRenderQueue(Renderer ren)
    {
        if (ren != null && CustomRenderQueue != -1)
        {
            // Renderer.material gives this renderer its own material instance, so the queue
            // applies to this part and not to the shared material.
            ren.material.renderQueue = CustomRenderQueue;
        }
    }

    protected override void SetRenderer(Renderer ren)
    {
        // Renderers registered after SetRenderQueue or SetSortingLayer pick up the stored queue
        // and layer here.
        base.SetRenderer(ren);

        SetCustomRenderQueue(ren);
        SetCustomSortingLayer(ren);
    }

    public override void SetSortingLayer(string name)
    {
        CustomSortingLayer = name;
        foreach (var ren in Rendereres)
        {
            SetCustomSortingLayer(ren);
        }
    }

    protected void SetCustomSortingLayer(Renderer ren)
    {
        if (ren != null && !string.IsNullOrEmpty(CustomSortingLayer))
        {
            ren.sortingLayerName = CustomSortingLayer;
        }
    }

    public override void SetSortingOrder(int order)
    {
        CustomSortingOrder = order;

        foreach (var ren in Rendereres)
        {
            SetCustomSortingOrder(ren);
        }
    }

    protected void SetCustomSortingOrder(Renderer ren)
    {
        if (ren != null && CustomSortingOrder != -1)
        {
            ren.sortingOrder = CustomSortingOrder;
        }
    }

    protected void InitPermanentParts(GameUnit unit)
    {
        // Only a PlayerUnit has hero resource data; any other unit gets no permanent parts.
        PlayerUnit playerUnit = unit as PlayerUnit;
        if (playerUnit != null)
        {
            // InnerSetPart and InnerSetBone later find this "Root" child by name, so it must exist
            // before any part is placed; the body below also copies its radius and height to the
            // unit through hasBone.
            GameObject partObj = new GameObject("Root");
            GameUtility.AddChild(partObj.transform, unit.transform);

            //파츠 생성
            SetPart(unit, playerUnit.PcInfo.m_ownResHero.Body, BodyPartName, "_Test", true);
            SetPart(unit, playerUnit.PcInfo.m_ownResHero.Hair, HairPartName);
            SetPart(unit, playerUnit.PcInfo.m_ownResHero.Face, FacePartName);
            SetPart(unit, playerUnit.PcInfo.m_ownResHero.Underwear, UnderwearPartName);
        }
    }

    /// <summary>
    /// An unknown resource index loads nothing. add is appended to the prefab name, and permanent
    /// parts are always sub 0, non-weapon and on the ROOT bone.
    /// </summary>
    public void SetPart(GameUnit unit, int resIdx, string name, string add = "", bool hasBone = false)
    {
        ResResource res = ResourceManager.instance.GetResResource(resIdx);
        if (res != null)
        {
            if (hasBone)
            {
                unit.SetExtends(res.Radius, res.Height);
            }

            LoadAndAttach(unit, name, 0, res.Path, res.Name + add, false, BONE_TYPE.ROOT);
        }
    }

    public override bool SetEquipment(GameUnit unit)
    {
        PlayerStatus status = unit.Status as PlayerStatus;
        if (status == null)
        {
            return false;
        }

        Dictionary<EquipSlotDefine, int> equipmentsDic = status.GetEquipmentsDic();
        if (equipmentsDic == null)
        {
            return false;
        }

        // ChangeEquipment must run before SetCurEquipment because it compares the new map with the
        // previous one; the result is true when any slot was loaded or removed.
        bool retMetailChange = ChangeEquipment(unit, equipmentsDic);
        SetCurEquipment(equipmentsDic);

        base.SetEquipment(unit);

        return retMetailChange;
    }

    public string[] GetAllPartsPath()
    {
        List<string> all_parts_sheet = new List<string>();

        foreach (var part in Parts)
        {
            // Each entry becomes "object name:prefab path", taken from the base Parts map.
            all_parts_sheet.Add(part.Key + ":" + part.Value.Prefab);
        }

        return all_parts_sheet.ToArray();
    }

    /// <summary>
    /// Example: old {HELMET:5, ARMOR:7}, new {ARMOR:8}: ARMOR is reloaded with 8, then HELMET,
    /// absent from the new map, is unequipped, and the result is true. A null new map unequips
    /// every old slot.
    /// </summary>
    protected bool ChangeEquipment(GameUnit unit, Dictionary<EquipSlotDefine, int> equipmentsDic)
    {
        bool ret = false;

        if (equipmentsDic != null)
        {
            foreach (var part_slot in equipmentsDic)
            {
                ret |= SetEquipment(unit, part_slot.Key, part_slot.Value);
            }
        }

        if (CurEquipmentsDic != null)
        {
            foreach (var part_slot in CurEquipmentsDic)
            {
                if (equipmentsDic == null || !equipmentsDic.ContainsKey(part_slot.Key))
                {
                    ret |= SetUnequipment(unit, part_slot.Key);
                }
            }
        }

        return ret;
    }


    protected void SetCurEquipment(Dictionary<EquipSlotDefine, int> equipmentsDic)
    {
        if (equipmentsDic != null && equipmentsDic.Count > 0)
        {
            CurEquipmentsDic = equipmentsDic;
        }
        else
        {
            CurEquipmentsDic = null;
        }
    }

    protected bool EquippedPart(EquipSlotDefine slot, int equip)
    {
        // True only when the slot already holds the same code.
        return (CurEquipmentsDic != null && CurEquipmentsDic.ContainsKey(slot) && CurEquipmentsDic[slot] == equip);
    }

    protected bool SetEquipment(GameUnit unit, EquipSlotDefine slot, int code)
    {
        if (EquippedPart(slot, code))
        {
            // An unchanged slot is neither reloaded nor reported as a change.
            return false;
        }

        // Forgets any pending request for this slot first, so a late result of the previous item
        // is dropped.
        SetStopLoading(slot);

        PlayerStatus status = unit.Status as PlayerStatus;
        if (status == null)
        {
            return false;
        }

        // One resource index per sub-object; weapons can have two, placed as sub 0 and sub 1.
        int[] prefabs = status.GetParts(slot, code);
        if (prefabs == null)
        {
            return false;
        }

        string part = slot.ToString();
        bool weapon = slot == EquipSlotDefine.MAIN_WEAPON || slot == EquipSlotDefine.SUB_WEAPON;
        for (int i = 0; i < prefabs.Length; i++)
        {
            LoadAndAttach(unit, part, i, prefabs[i], weapon);
        }
        // True once loads have been requested, even if a resource index was not found.
        return true;
    }

    protected void SetEquipHelmet()
    {
        // Applies the current helmet's UseFace and UseHair to the permanent face and hair.
        InnerSetVisible(FacePartName, 0, UseFace);
        InnerSetVisible(HairPartName, 0, UseHair);
    }

    protected void SetUnequipHelmet()
    {
        InnerSetVisible(FacePartName, 0, true);
        InnerSetVisible(HairPartName, 0, true);
    }

    protected void SetWeapon(PlayerUnit unit)
    {
        if (unit != null)
        {
            unit.SetWeapon();
        }
    }

    protected bool SetUnequipment(GameUnit unit, EquipSlotDefine slot)
    {

        // Weapon slots remove and cancel both sub objects and then let the unit refresh its
        // weapon; helmet removal resets the flags and shows face and hair; armor removal shows the
        // underwear again. Always returns true.
        string partName = slot.ToString();

        InnerSetUnequipment(partName, 0);
        InnerStopLoading(partName, 0);
        if (slot == EquipSlotDefine.MAIN_WEAPON || slot == EquipSlotDefine.SUB_WEAPON)
        {
            InnerSetUnequipment(partName, 1);
            InnerStopLoading(partName, 1);
            SetWeapon(unit as PlayerUnit);
        }
        else if (slot == EquipSlotDefine.HELMET)
        {
            UseFace = UseHair = true;
            SetUnequipHelmet();
        }
        else if (slot == EquipSlotDefine.ARMOR)
        {
            SetVisible(EquipSlotDefine.UNDERWEAR, true);
        }

        return true;
    }


    protected void InnerSetUnequipment(string partName, int sub)
    {
        string objectName = GetNamePartObject(partName, sub);
        if (!string.IsNullOrEmpty(objectName))
        {
            RemovePart(objectName);
        }
    }

    protected void InnerStopLoading(string partName, int sub)
    {
        // Only forgets the request in ReqAsyncDic; when its result arrives, OnCompletedAsyncLoad
        // finds no matching entry and drops it.
        string objectName = GetNamePartObject(partName, sub);
        if (!string.IsNullOrEmpty(objectName) && ReqAsyncDic.ContainsKey(objectName))
        {
            ReqAsyncDic.Remove(objectName);
        }
    }

    protected void SetStopLoading(EquipSlotDefine slot)
    {
        string partName = slot.ToString();

        InnerStopLoading(partName, 0);
        if (slot == EquipSlotDefine.MAIN_WEAPON || slot == EquipSlotDefine.SUB_WEAPON)
        {
            InnerStopLoading(partName, 1);
        }
    }

    public override void SetVisible(bool visible)
    {
        IsPlayerVisible = visible;
        // Hiding is immediate, but showing waits until no async request is pending, so a
        // half-built character stays hidden; OnCompletedAllParts applies the stored request later.
        if (IsCompletedAllParts() || !visible)
        {
            base.SetVisible(visible);
        }
    }

    public void SetVisible(EquipSlotDefine part, bool visible)
    {
        string skinpart = part.ToString();
        // SUB_WEAPON toggles its sub-1 object ("WeaponSub2"), every other slot sub 0; UNDERWEAR's
        // name matches the permanent underwear part, so that part is reached as well.
        int sub = part == EquipSlotDefine.SUB_WEAPON ? 1 : 0;

        InnerSetVisible(skinpart, sub, visible);

        // A shown helmet applies its face and hair flags; a hidden helmet shows face and hair
        // again.
        if (part == EquipSlotDefine.HELMET)
        {
            if (visible == true)
            {
                SetEquipHelmet();
            }
            else
            {
                SetUnequipHelmet();
            }
        }

        //장착 상태에서 오나오프 될 떄만 언더웨어 온오프 상태를 바꿔준다
        if (part == EquipSlotDefine.ARMOR && IsEquip(part, sub))
        {
            InnerSetVisible(EquipSlotDefine.UNDERWEAR.ToString(), 0, !visible);
        }
    }

    protected bool IsEquip(EquipSlotDefine slot, int sub)
    {
        // sub is not used: true whenever the slot is in the current map, whatever item it holds.
        if (CurEquipmentsDic != null && CurEquipmentsDic.ContainsKey(slot))
        {
            return true;
        }
        return false;
    }

    protected void InnerSetVisible(string partName, int sub, bool visible)
    {
        // Unknown names and parts without objects are left as they are.
        string objectName = GetNamePartObject(partName, sub);
        if (!string.IsNullOrEmpty(objectName))
        {
            List<GameObject> partsList = GetPart(objectName);
            if (partsList != null && partsList.Count > 0)
            {
                foreach (var part in partsList)
                {
                    part.SetActive(visible);
                }
            }
        }
    }

    protected ResResource LoadAndAttach(GameUnit unit, string type, int sub, int resIdx, bool weapon)
    {
        ResResource res = ResourceManager.instance.GetResResource(resIdx);
        if (res != null)
        {
            // The helmet's face and hair flags are stored before loading, so SetEquipHelmet, run
            // when the helmet is placed, uses this helmet's values.
            if (type == EquipSlotDefine.HELMET.ToString())
            {
                UseFace = res.UseFace;
                UseHair = res.UseHair;
            }

            LoadAndAttach(unit, type, sub, res.Path, res.Name, weapon, res.AttachNode);
        }

        return res;
    }

    protected bool LoadAndAttach(GameUnit unit, string type, int sub, string category, string path, bool weapon = false, BONE_TYPE bone = BONE_TYPE.ROOT)
    {
        // Example: category "Char/Armor" and path "A01" give "A01.prefab" and relative
        // "Char/Armor/A01.prefab", joined with the platform separator; relative is both the
        // pending request value and the path stored with the part.
        string prefab = path + ".prefab";
        string relative = Path.Combine(category, prefab);

        if (IsAsync)
        {
            string objectName = GetNamePartObject(type, sub);

            // Replaces an earlier pending request for the same object by cancelling it in the
            // manager and removing its entry, which also keeps the Add below from throwing on a
            // duplicate key.
            if (ReqAsyncDic.ContainsKey(objectName))
            {
                AsyncLoadManager.Instance.RemoveLoadAsync(category, ReqAsyncDic[objectName], this);
                ReqAsyncDic.Remove(objectName);
            }

            // The trailing arguments come back in ps in this order, index 0 to 5, in
            // OnCompletedAsyncLoad.
            AsyncLoadManager.Instance.ReqLoadAsync(category, prefab, typeof(GameObject), this, OnCompletedAsyncLoad, unit, type, sub, relative, weapon, bone);
            ReqAsyncDic.Add(objectName, relative);
        }
        else
        {
            // The sync path places the part at once and marks it managed, so InnerAttachSkinned
            // releases the source instance through ResManager.
            GameObject part = ResManager.LoadAndInstantiate(category, prefab, true);
            InnerSetPart(unit, part, type, sub, relative, weapon, bone, true);
        }

        return true;
    }

    protected void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps)
    {
        // Indices follow the argument order given to ReqLoadAsync.
        GameUnit unit = (GameUnit)ps[0];
        string part = (string)ps[1];
        int sub = (int)ps[2];
        string prefab = (string)ps[3];
        bool weapon = (bool)ps[4];
        BONE_TYPE bone = (BONE_TYPE)ps[5];

        string objectName = GetNamePartObject(part, sub);

        if (DelayEquipments == null)
        {
            DelayEquipments = new List<PartAsyncLoadInfo>();
        }

        string pending;
        // Accepted only if the pending entry for this object still names this prefab; results of
        // cancelled or replaced requests fail here and are dropped.
        bool requested = ReqAsyncDic.TryGetValue(objectName, out pending) && pending == prefab;

        if (DelayEquipments != null && requested)
        {
            // Stores the loaded template, not an instance; CreateAsyncParts instantiates it later,
            // and it is marked unmanaged so the source is released with Object.Destroy.
            DelayEquipments.Add(new PartAsyncLoadInfo(go, part, sub, prefab, weapon, bone, false));
        }

        if (requested)
        {
            ReqAsyncDic.Remove(objectName);
        }

        // Checked on every callback, dropped ones included, so whichever callback empties the
        // pending map triggers the build.
        if (IsCompletedAllParts())
        {
            OnCompletedAllParts(unit);
        }
    }

    protected bool IsCompletedAllParts()
    {
        // Also true when no async request was ever made.
        return ReqAsyncDic.Count <= 0;
    }

    protected void OnCompletedAllParts(GameUnit unit)
    {
        CreateAsyncParts(unit);
        // Post-increment: the first completion reports 0 and the next one reports 1.
        unit.OnCompletedAllParts(AllLoadCompletedCount++);

        // Applies a show that SetVisible(bool) held back, or any requested state that differs from
        // the current one.
        if (IsPlayerVisible != IsVisible)
        {
            SetVisible(IsPlayerVisible);
        }
    }

    private void CreateAsyncParts(GameUnit unit)
    {
        if(DelayEquipments.Count > 0)
        {
            // Sorting is only needed with two or more entries.
            if(DelayEquipments.Count > 1)
            {
                DelayEquipments.Sort(new AsyncLoadSorter());
            }

            for (int i = 0; i < DelayEquipments.Count; ++i)
            {
                var nextpLoaded = DelayEquipments[i];
                // Each entry instantiates a copy of its loaded template; the list is cleared
                // afterwards so the next batch starts empty.
                InnerSetPart(unit, UnityEngine.Object.Instantiate(nextpLoaded.Part) as GameObject, nextpLoaded.PartName, nextpLoaded.Sub, nextpLoaded.Prefab, nextpLoaded.Weapon, nextpLoaded.Bone, nextpLoaded.IsManaged);
            }

            DelayEquipments.Clear();
        }
    }

    private bool HasBone(GameUnit unit)
    {
        // A "Bip01" transform on the unit marks that a skeleton is already present.
        return unit.FindTransform("Bip01", false) != null;
    }

    protected void InnerSetPart(GameUnit unit, GameObject part, string type, int sub, string prefab, bool weapon, BONE_TYPE bone, bool isManaged)
    {
        // Until the unit has a "Bip01" transform, each placed part first moves its renderer-free
        // children under Root.
        if (!HasBone(unit))
        {
            part = InnerSetBone(unit, part);
        }

        // Weapons are attached as meshes to a named bone, every other part as skinned objects.
        if (weapon)
        {
            InnerAttachMeshed(unit, part, type, sub, bone, prefab, isManaged);
        }
        else
        {
            InnerAttachSkinned(unit, part, type, sub, prefab, isManaged);
        }

        SetComponents(unit, unit.FindTransform("Root", false).gameObject, part);

        // Helmet placement applies the face and hair flags and armor placement hides underwear,
        // which is why the sorter places face, hair and underwear first.
        if (type == EquipSlotDefine.HELMET.ToString())
        {
            SetEquipHelmet();
        }
        if (type == EquipSlotDefine.ARMOR.ToString())
        {
            SetVisible(EquipSlotDefine.UNDERWEAR, false);
        }
    }

    protected GameObject InnerSetBone(GameUnit unit, GameObject part)
    {
        Transform boneRoot = unit.FindTransform("Root", false);
        Transform srcRoot = part.transform;

        // Iterates backwards because reparenting removes a child from srcRoot and shifts the later
        // indices; counting down visits each child once. Only children with no Renderer anywhere
        // below them are moved.
        for (int i = part.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = srcRoot.GetChild(i);
            if (!child.GetComponentInChildren<Renderer>())
            {
                GameUtility.AddChild(child, boneRoot);
            }
        }

        // Example: a part scale of (1, 1, 1) with SkinScale 0.85 gives a Root scale of 0.85.
        boneRoot.transform.localScale = part.transform.localScale * SkinScale;
        return part;
    }

    protected bool InnerAttachMeshed(GameUnit unit, GameObject part, string type, int sub, BONE_TYPE bone, string prefab, bool isManaged)
    {
        string objectName = GetNamePartObject(type, sub);
        string attachName = unit.GetBoneName(bone);
        // A null part (failed load) is logged and nothing else changes.
        if (part == null)
        {
            Debug.LogError(string.Format("not found meshed part's prefab. path : {0}, part : {1}, weapon : {2}", prefab, objectName, true));
            return false;
        }

        // The old object of this name is removed before the new one is attached to the bone; the
        // rotation is then reset and the object registered as a one-item list.
        RemovePart(objectName);
        AttachMeshedPart(unit, part, objectName, attachName, false, false);
        part.transform.localRotation = Quaternion.identity;

        string key = objectName;
        List<GameObject> objs = new List<GameObject>();
        objs.Add(part);
        AddPart(key, objs, prefab, isManaged);

        return true;
    }

    protected bool InnerAttachSkinned(GameUnit unit, GameObject part, string type, int sub, string prefab, bool isManaged)
    {
        string objectName = GetNamePartObject(type, sub);

        if (part == null)
        {
            Debug.LogError(string.Format("not found skinned part's prefab. path : {0}, type : {1}", prefab, type));
            return false;
        }

        // The old part is removed only after the new skinned objects exist, so on failure it stays
        // and false is returned. The source instance is destroyed afterwards, through ResManager
        // when managed and Object.Destroy otherwise, while the attached objects are registered as
        // unmanaged.
        var objs = AttachSkinnedPart(unit, part, objectName, isManaged, false);
        if (objs != null)
		{
            RemovePart(objectName);
            AddPart(objectName, objs, prefab, false);

            if (isManaged)
            {
                ResManager.Destroy(part);
            }
            else
            {
                UnityEngine.Object.Destroy(part);
            }

            part = null;
            return true;
        }
		return false;
    }

    protected string GetNamePartObject(string part, int sub)
    {
        // Weapons map sub 0 to "...1" and any other sub to "...2"; other names ignore sub. Unknown
        // names log an error and return an empty string, which callers that test for it treat as
        // nothing to do.
        if (part == EquipSlotDefine.MAIN_WEAPON.ToString())
        {
            if (sub == 0)
            {
                return "WeaponMain1";
            }

            return "WeaponMain2";
        }
        if (part == EquipSlotDefine.SUB_WEAPON.ToString())
        {
            if (sub == 0)
            {
                return "WeaponSub1";
            }

            return "WeaponSub2";
        }
        if (part == EquipSlotDefine.HELMET.ToString())
        {
            return "Helmet";
        }
        else if (part == EquipSlotDefine.ARMOR.ToString())
        {
            return "Armor";
        }
        else if (part == EquipSlotDefine.PANTS.ToString())
        {
            return "Pants";
        }
        else if (part == EquipSlotDefine.GLOVES.ToString())
        {
            return "Glove";
        }
        else if (part == EquipSlotDefine.LEG.ToString())
        {
            return "Leg";
        }
        else if (part == HairPartName)
        {
            return "Hair";
        }
        else if (part == FacePartName)
        {
            return "Face";
        }
        else if (part == BodyPartName)
        {
            return "Body";
        }
        else if (part == UnderwearPartName)
        {
            return "Underwear";
        }


        Debug.LogError(string.Format("invalid part-name,  {0}", part));
        return string.Empty;
    }
}
