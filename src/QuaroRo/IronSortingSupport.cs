/*
 * Keeps two views of the player's inventory for sorted display: per-type lists of items currently
 * flagged as new, and per-category SortClass.SortBase buckets for everything else. SetInitData
 * must run before anything else, because it builds every dictionary key the other methods index.
 * Items enter through AddNew, which puts them in a new list only, or AddItem, which puts them in a
 * bucket only. Rewind moves new entries into buckets, AddNewCount moves a bucketed entry back into
 * a new list, and RemoveItem takes an item out of whichever store holds it. GetCount, GetSortList
 * and GetSortInventoryList read both stores and put new entries ahead of bucket results.
 */
using UnityEngine;
using System.Collections.Generic;

namespace QuaroRo
{
    /// <summary>
    /// Holds no reference to the inventory itself and only mirrors what callers report through
    /// AddNew, AddItem, AddNewCount and RemoveItem. None of its own add, move or remove paths
    /// leaves one item in both stores: Rewind clears each new list after bucketing its entries,
    /// AddNewCount removes the bucket copy, and RemoveItem stops once the new lists report a match.
    /// Class-based queries read the current visual heroine from IContents.MyHero at call time, so
    /// their results depend on which heroine is shown when they run.
    /// </summary>
    public class IronSortingSupport
    {

        /// <summary>
        /// Category buckets keyed by every ItemSortType value and created by BuildClass. Each
        /// bucket is a SortClass.SortBase that receives items through AddType, loses them through
        /// DeleteType and is read by the count and list methods. The dictionary starts empty, so
        /// indexing it before SetInitData has run throws KeyNotFoundException.
        /// </summary>
        Dictionary<ItemSortType, SortClass.SortBase> m_pSortList = new Dictionary<ItemSortType, SortClass.SortBase>();
        /// <summary>
        /// Items currently marked new, grouped by ITEM_TYPE. BuildClass creates sixteen keys, but
        /// this class only appends to eight of them: weapon, armor, accessory, inner, costume,
        /// change, rune and etc, through AddNewItem and AddNewCount. The other keys still exist, so
        /// GetNewList can be asked for those types without throwing.
        /// </summary>
        Dictionary<ITEM_TYPE, List<SortClass.Infor>> m_pNewItemList = new Dictionary<ITEM_TYPE, List<SortClass.Infor>>();
        /// <summary>
        /// Class types walked by the class ordering in GetSortList after the heroine's own class
        /// has been listed. It holds eight entries and no RANGER entry, and the order they are
        /// added in is the order those classes appear in that output.
        /// </summary>
        List<ITEM_USE_CLASS_TYPE> m_pSampleType = new List<ITEM_USE_CLASS_TYPE>();

        /// <summary>
        /// Fills only the sample class list. Both dictionaries stay empty until SetInitData calls
        /// BuildClass, so no count, list or add method may be used before that call.
        /// </summary>
        public IronSortingSupport()
        {
            // The sequence below is the exact order in which GetSortList appends the other
            // classes' buckets.
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.GLADIATOR);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.DUAL);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.HAMMER);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.SAMURAI);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.SHAMAN);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.GUNMASTER);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.BERSERKER);
            m_pSampleType.Add(ITEM_USE_CLASS_TYPE.MONK);
        }

        /// <summary>
        /// Creates one empty new-item list for each listed ITEM_TYPE and one SortBase for each
        /// ItemSortType value. Both dictionaries are filled together under a single check, so after
        /// the first call neither is rebuilt and their contents survive later calls.
        /// </summary>
        void BuildClass()
        {
            // An empty new-item dictionary marks the first call. A second call skips everything,
            // which also keeps Dictionary.Add from throwing ArgumentException on a key that
            // already exists.
            if (m_pNewItemList.Count == 0)
            {
                // Only these sixteen types can be passed to the GetNewList overloads without
                // KeyNotFoundException. A new ITEM_TYPE that should hold new items needs a key
                // here and a case in AddNewItem.
                m_pNewItemList.Add(ITEM_TYPE.WEAPON, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.ARMOR, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.ACCESSORY, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.INNER, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.COSTUME, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.CHANGE, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.RUNE, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.ENCHANT_STONE, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.PACKAGE, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.RANDOMBOX, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.HAIR, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.FACE, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.DECORATE, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.QUEST, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.ETC, new List<SortClass.Infor>());
                m_pNewItemList.Add(ITEM_TYPE.ACTIONPOINT, new List<SortClass.Infor>());

                // Enum.GetValues yields every declared ItemSortType value, so a value added to
                // that enum gets a bucket automatically. If two enum names shared one value, the
                // repeat would make Add throw.
                foreach (var item in System.Enum.GetValues(typeof(ItemSortType)))
                {
                    m_pSortList.Add((ItemSortType)item, new SortClass.SortBase());
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any per-type new list has at least one entry, and checks nothing
        /// in the buckets. Before SetInitData the dictionary has no keys, so the answer is false.
        /// </summary>
        public bool IsNewInventory()
        {
            foreach (var item in m_pNewItemList)
            {
                // A single non-empty list is enough. For example, one new rune with every other
                // list empty gives true.
                if (item.Value.Count > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the sizes of the relevant new lists to nCount, then hands the running total by
        /// reference to each relevant bucket's GetCount. The result therefore depends on what each
        /// bucket does with the value it is given. Some cases cover more than their own type:
        /// WEAPON, ARMOR and INNER also take accessory items in, and CHANGE takes ETC items in. A
        /// type with no case here returns 0 untouched.
        /// </summary>
        public int GetCount(ITEM_TYPE p_type)
        {
            int nCount = 0;
            // The three equipment types share one case, so asking for WEAPON, ARMOR or INNER gives
            // the same total: all four equipment new lists plus all ten equipment buckets.
            switch (p_type)
            {
                case ITEM_TYPE.WEAPON:
                case ITEM_TYPE.ARMOR:
                case ITEM_TYPE.INNER:
                    {
                        // Example: 3 new weapons, 1 new armor and no new accessory or inner items
                        // give 4 before the per-slot lists are added.
                        nCount += m_pNewItemList[ITEM_TYPE.WEAPON].Count;
                        nCount += m_pNewItemList[ITEM_TYPE.ARMOR].Count;
                        nCount += m_pNewItemList[ITEM_TYPE.ACCESSORY].Count;
                        nCount += m_pNewItemList[ITEM_TYPE.INNER].Count;

                        // Each bucket gets the same variable by reference in turn, so nCount
                        // carries forward from one call to the next. Accessory buckets are
                        // consulted first and armor buckets second; that order only matters if a
                        // bucket's GetCount reads the total it is handed.
                        m_pSortList[ItemSortType.Sort_weapon].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_earring].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_necklace].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_ring].GetCount(ref nCount);

                        m_pSortList[ItemSortType.Sort_helmet].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_armor].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_gloves].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_leg].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_shield].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_underwear].GetCount(ref nCount);
                    }
                    break;
                // Costume count: the costume new list plus the six costume buckets. Equipment
                // buckets are not involved.
                case ITEM_TYPE.COSTUME:
                    {
                        // New costume entries come from AddNewItem. AddNewCount does not put
                        // costume items back into this list.
                        nCount += m_pNewItemList[ITEM_TYPE.COSTUME].Count;
                        m_pSortList[ItemSortType.Sort_Costume_helmet].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Costume_armor].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Costume_leg].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Costume_gloves].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Costume_weapon].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Costume_shield].GetCount(ref nCount);
                    }
                    break;
                // CHANGE counts both the ETC and CHANGE new lists and five buckets, Sort_Etc among
                // them, so ETC items also show up in this total.
                case ITEM_TYPE.CHANGE:
                    {
                        nCount += m_pNewItemList[ITEM_TYPE.ETC].Count;
                        nCount += m_pNewItemList[ITEM_TYPE.CHANGE].Count;
                        // Sort_Function, which AddType uses for CHANGE items, is among these five
                        // buckets. The others listed receive nothing from AddType in this class.
                        m_pSortList[ItemSortType.Sort_Resource].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_summoner].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Function].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Mopupcoupon].GetCount(ref nCount);
                        m_pSortList[ItemSortType.Sort_Etc].GetCount(ref nCount);
                    }
                    break;
                case ITEM_TYPE.RUNE:
                    // RUNE reads only Sort_Rune among the buckets. The Sort_piece bucket that
                    // GetSortList reads for runes is counted only under NONE.
                    nCount += m_pNewItemList[ITEM_TYPE.RUNE].Count;
                    m_pSortList[ItemSortType.Sort_Rune].GetCount(ref nCount);
                    break;
                // ETC on its own counts only its new list and Sort_Etc, so it reports a subset of
                // the CHANGE total.
                case ITEM_TYPE.ETC:
                    {
                        nCount += m_pNewItemList[ITEM_TYPE.ETC].Count;
                        m_pSortList[ItemSortType.Sort_Etc].GetCount(ref nCount);
                    }
                    break;
                // NONE totals every new list, then every bucket in enum order. For example, new
                // lists holding 2 weapons and 1 rune give 3 before any bucket is consulted, and
                // every bucket then receives that running total.
                case ITEM_TYPE.NONE:
                    {
                        foreach (var item in m_pNewItemList)
                        {
                            // Iterating the dictionary covers all sixteen keys, including types
                            // that nothing in this class ever fills.
                            nCount += item.Value.Count;
                        }
                        // Casting each boxed enum value back to ItemSortType matches the keys
                        // BuildClass created from the same GetValues call.
                        foreach (var item in System.Enum.GetValues(typeof(ItemSortType)))
                        {
                            m_pSortList[(ItemSortType)item].GetCount(ref nCount);
                        }
                    }
                    break;
            }
            return nCount;
        }

        /// <summary>
        /// 선택한 정렬 타입에 따라 리스트를 반환한다 (New가 정렬한 순 )
        /// </summary>
        public void GetNewList(ITEM_TYPE p_type, ref List<SortClass.Infor> p_list)
        {
            // AddRange copies the element references, so later changes to p_list leave the stored
            // new list unchanged, although the Infor objects themselves are shared. A type outside
            // the sixteen keys built by BuildClass throws KeyNotFoundException.
            p_list.AddRange(m_pNewItemList[p_type]);
        }

        /// <summary>
        /// Appends only new items, filtered by a three-part command. The first entry picks
        /// all-items mode or class mode and the second picks the equipment group. The third is
        /// forwarded to GetNewClassTypeSortList in class mode but is not read in all-items mode.
        /// Commands the switches do not handle add nothing, and the method returns quietly when no
        /// heroine is found.
        /// </summary>
        public void GetNewList( ITEM_TYPE p_type, List<ItemSortCommand> p_command, ref List<SortClass.Infor> p_list )
        {
            // Exactly three commands are required. A shorter list would make the indexing below
            // throw, so any other length returns with p_list untouched.
            if (p_command.Count != 3)
                return;
            // The three commands are read once here; what the second and third mean depends on the
            // first.
            ItemSortCommand nGrade1 = p_command[0];
            ItemSortCommand nGrade2 = p_command[1];
            ItemSortCommand nGrade3 = p_command[2];

            // Only All and Class are handled as first commands; any other first value appends
            // nothing.
            switch (nGrade1)
            {
                case ItemSortCommand.Sort_Command_All:
                    {
                        switch (nGrade2)
                        {
                            // All plus All returns the requested type's new list unfiltered. This
                            // is the only sub-branch that reads p_type.
                            case ItemSortCommand.Sort_Command_All:
                                {
                                    p_list.AddRange(m_pNewItemList[p_type]);
                                }
                                break;
                            // The group commands ignore p_type and read the fixed list for their
                            // group, so asking for ARMOR with Weapon_Type still yields new
                            // weapons.
                            case ItemSortCommand.Sort_Command_Weapon_Type:
                                {
                                    // Only the weapon new list is searched; weapon-slot items
                                    // stored under another type are not picked up here.
                                    var pDataList = m_pNewItemList[ITEM_TYPE.WEAPON];
                                    for (int i = 0; i < pDataList.Count; ++i)
                                    {
                                        // An entry that is not a NewItemInfor becomes null under
                                        // as and is skipped rather than throwing.
                                        SortClass.NewItemInfor pData = pDataList[i] as SortClass.NewItemInfor;
                                        if (pData != null)
                                        {
                                            // Fourteen weapon slots pass, and a weapon-list entry
                                            // with any other slot is left out. The same slot set
                                            // appears in GetNewClassTypeSortList, FindType,
                                            // DeleteType and AddType, so changing it in one place
                                            // alone would make those views disagree.
                                            switch (pData.EquipSlotType)
                                            {
                                                case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                                                case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                                                case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                                                case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                                                case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                                                case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                                                case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                                                case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                                                case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                                                case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                                                case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                                                case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                                                case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                                                case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                                    {
                                                        p_list.Add(pData);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            // Armor group: the armor new list filtered to HAT, JACKET, BOOTS,
                            // GLOVES, SHIELD and slot value 0.
                            case ItemSortCommand.Sort_Command_Armor_Type:
                                {
                                    var pDataList = m_pNewItemList[ITEM_TYPE.ARMOR];
                                    for (int i = 0; i < pDataList.Count; ++i)
                                    {
                                        SortClass.NewItemInfor pData = pDataList[i] as SortClass.NewItemInfor;
                                        if (pData != null)
                                        {
                                            switch (pData.EquipSlotType)
                                            {
                                                case ITEM_EQUIP_SLOT.HAT:
                                                case ITEM_EQUIP_SLOT.JACKET:
                                                case ITEM_EQUIP_SLOT.BOOTS:
                                                case ITEM_EQUIP_SLOT.GLOVES:
                                                // Slot value 0 is accepted here, while FindType,
                                                // AddType and DeleteType tie slot 0 only to INNER
                                                // items.
                                                case 0:
                                                case ITEM_EQUIP_SLOT.SHIELD:
                                                    {
                                                        p_list.Add(pData);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            // The ring group covers all three accessory slots, so earrings and
                            // necklaces are included.
                            case ItemSortCommand.Sort_Command_Ring_Type:
                                {
                                    var pDataList = m_pNewItemList[ITEM_TYPE.ACCESSORY];
                                    for (int i = 0; i < pDataList.Count; ++i)
                                    {
                                        SortClass.NewItemInfor pData = pDataList[i] as SortClass.NewItemInfor;
                                        if (pData != null)
                                        {
                                            switch (pData.EquipSlotType)
                                            {
                                                case ITEM_EQUIP_SLOT.EARRING:
                                                case ITEM_EQUIP_SLOT.NECKLACE:
                                                case ITEM_EQUIP_SLOT.RING:
                                                    {
                                                        p_list.Add(pData);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Class mode reads the currently shown heroine. With none, the method returns and
                // nothing is appended.
                case ItemSortCommand.Sort_Command_Class:
                    {
                        // The heroine is looked up on every call, so switching the shown heroine
                        // changes the next result without any notice to this class.
                        Heroine pHeroine = IContents.MyHero.GetCurrentVisualHeroine();
                        if (pHeroine == null)
                            return;
                        // Nine species are accepted. Any other species value falls out of the
                        // switch and appends nothing, without the error log that GetSortList
                        // writes.
                        switch (pHeroine.Species)
                        {
                            case SPECIES_TYPE.GLADIATOR:
                            case SPECIES_TYPE.BERSERKER:
                            case SPECIES_TYPE.SAMURAI:
                            case SPECIES_TYPE.SHAMAN:
                            case SPECIES_TYPE.DUAL:
                            case SPECIES_TYPE.HAMMER:
                            case SPECIES_TYPE.GUNMASTER:
                            case SPECIES_TYPE.MONK:
                            case SPECIES_TYPE.RANGER: 
                                {
                                    // IContents.GetClass converts the species into the class type
                                    // used for filtering. The second and third commands shift one
                                    // place to become the group and grade arguments.
                                    GetNewClassTypeSortList(IContents.GetClass(pHeroine.Species), nGrade2, nGrade3, ref p_list);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Filters new equipment items down to those usable by class p_sub or by every class
        /// (ITEM_USE_CLASS_TYPE.ALL). p_grae1 picks the group, while p_grae2 is never read, so
        /// grade order has no effect on new items. Appended entries keep the order of their source
        /// list.
        /// </summary>
        void GetNewClassTypeSortList( ITEM_USE_CLASS_TYPE p_sub, ItemSortCommand p_grae1, ItemSortCommand p_grae2, ref List<SortClass.Infor> p_list )
        {
            switch (p_grae1)
            {
                // All group: every equipment new list passes through the class test with no slot
                // test.
                case ItemSortCommand.Sort_Command_All:
                    {
                        // Builds a temporary combined list in weapon, armor, accessory, inner
                        // order, so the output follows that order. The stored lists themselves are
                        // not changed.
                        var childList = new List<SortClass.Infor>(m_pNewItemList[ITEM_TYPE.WEAPON]);
                        childList.AddRange(m_pNewItemList[ITEM_TYPE.ARMOR]);
                        childList.AddRange(m_pNewItemList[ITEM_TYPE.ACCESSORY]);
                        childList.AddRange(m_pNewItemList[ITEM_TYPE.INNER]);

                        for (int i = 0; i < childList.Count; ++i)
                        {
                            // Entries that are not NewItemInfor are skipped, because ClassType is
                            // only available on that type.
                            SortClass.NewItemInfor pData = childList[i] as SortClass.NewItemInfor;
                            if (pData != null)
                            {
                                // With no slot filter in this group, inner items and slot-0 armor
                                // pass as long as the class matches. For example, with p_sub
                                // GLADIATOR, items marked GLADIATOR or ALL are kept and a MONK
                                // item is dropped.
                                if (pData.ClassType == ITEM_USE_CLASS_TYPE.ALL || pData.ClassType == p_sub)
                                    p_list.Add(pData);
                            }
                        }
                    }
                    break;
                // Weapon group: the class test runs first, then the fourteen weapon slots.
                case ItemSortCommand.Sort_Command_Weapon_Type:
                    {
                        var pDataList = m_pNewItemList[ITEM_TYPE.WEAPON];
                        for (int i = 0; i < pDataList.Count; ++i)
                        {
                            SortClass.NewItemInfor pData = pDataList[i] as SortClass.NewItemInfor;
                            if (pData != null)
                            {
                                if (pData.ClassType == ITEM_USE_CLASS_TYPE.ALL || pData.ClassType == p_sub)
                                {
                                    switch (pData.EquipSlotType)
                                    {
                                        case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                                        case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                                        case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                                        case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                                        case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                                        case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                                        case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                                        case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                                        case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                                        case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                                        case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                                        case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                                        case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                                        case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                            {
                                                p_list.Add(pData);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Armor group: the same class test, then the armor slot set used in GetNewList,
                // including slot value 0.
                case ItemSortCommand.Sort_Command_Armor_Type:
                    {
                        var pDataList = m_pNewItemList[ITEM_TYPE.ARMOR];
                        for (int i = 0; i < pDataList.Count; ++i)
                        {
                            SortClass.NewItemInfor pData = pDataList[i] as SortClass.NewItemInfor;
                            if (pData != null)
                            {
                                if (pData.ClassType == ITEM_USE_CLASS_TYPE.ALL || pData.ClassType == p_sub)
                                {
                                    switch (pData.EquipSlotType)
                                    {
                                        case ITEM_EQUIP_SLOT.HAT:
                                        case ITEM_EQUIP_SLOT.JACKET:
                                        case ITEM_EQUIP_SLOT.BOOTS:
                                        case ITEM_EQUIP_SLOT.GLOVES:
                                        case 0:
                                        case ITEM_EQUIP_SLOT.SHIELD:
                                            {
                                                p_list.Add(pData);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Ring group: the class test, then earring, necklace or ring.
                case ItemSortCommand.Sort_Command_Ring_Type:
                    {
                        var pDataList = m_pNewItemList[ITEM_TYPE.ACCESSORY];
                        for (int i = 0; i < pDataList.Count; ++i)
                        {
                            SortClass.NewItemInfor pData = pDataList[i] as SortClass.NewItemInfor;
                            if (pData != null)
                            {
                                if (pData.ClassType == ITEM_USE_CLASS_TYPE.ALL || pData.ClassType == p_sub)
                                {
                                    switch (pData.EquipSlotType)
                                    {
                                        case ITEM_EQUIP_SLOT.EARRING:
                                        case ITEM_EQUIP_SLOT.NECKLACE:
                                        case ITEM_EQUIP_SLOT.RING:
                                            {
                                                p_list.Add(pData);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a full display list: matching new items first through GetNewList, then bucket
        /// items ordered by grade. It takes the same three-part command as GetNewList, and a
        /// command list of any other length adds nothing. p_type only affects the new-item part,
        /// because the bucket part is chosen from the commands alone.
        /// </summary>
        public void GetSortInventoryList( ITEM_TYPE p_type, List<ItemSortCommand> p_command, ref List<SortClass.Infor> p_list )
        {
            // This check duplicates the one inside GetNewList, so a bad command list leaves p_list
            // exactly as it was passed in.
            if (p_command.Count != 3)
                return;
            ItemSortCommand nGrade1 = p_command[0];
            ItemSortCommand nGrade2 = p_command[1];
            ItemSortCommand nGrade3 = p_command[2];

            // New items are appended before any bucket content, so they lead the returned list
            // whatever their grade.
            GetNewList(p_type, p_command, ref p_list);
  
            switch (nGrade1)
            {
                // In All mode, a second or third command with no case still keeps the new items
                // already appended; only the bucket part is skipped.
                case ItemSortCommand.Sort_Command_All:
                    {
                        switch (nGrade2)
                        {
                            case ItemSortCommand.Sort_Command_All:
                                {
                                    switch (nGrade3)
                                    {
                                        // High to low: grade 5 down to 1. For each grade all ten
                                        // equipment buckets are asked in turn, giving 5 × 10 = 50
                                        // GetGradeSort calls, grouped by grade first and then by
                                        // bucket order weapon, helmet, armor, gloves, leg, shield,
                                        // underwear, earring, necklace, ring.
                                        case ItemSortCommand.Sort_Command_h_Grade:
                                            {
                                                // Grades are assumed to run from 1 to 5; a grade
                                                // outside that range is never requested by this
                                                // loop.
                                                for (int i = 5; i >= 1; --i)
                                                {
                                                    m_pSortList[ItemSortType.Sort_weapon].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_helmet].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_armor].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_gloves].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_leg].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_shield].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_underwear].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_earring].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_necklace].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_ring].GetGradeSort(i, ref p_list);
                                                }
                                            }
                                            break;
                                        // Low to high mirrors the loop above with grades 1 through
                                        // 5; the i < 6 bound keeps the same five grades.
                                        case ItemSortCommand.Sort_Command_L_Grade:
                                            {
                                                for (int i = 1; i < 6; ++i)
                                                {
                                                    m_pSortList[ItemSortType.Sort_weapon].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_helmet].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_armor].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_gloves].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_leg].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_shield].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_underwear].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_earring].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_necklace].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_ring].GetGradeSort(i, ref p_list);
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                            // The weapon group does not loop over grades. It passes the third
                            // command itself to the weapon bucket's GetGradeSort, so that bucket
                            // decides how the command orders its items.
                            case ItemSortCommand.Sort_Command_Weapon_Type:
                                {
                                    m_pSortList[ItemSortType.Sort_weapon].GetGradeSort(nGrade3, ref p_list);
                                }
                                break;
                            // Armor group: six armor buckets per grade. Accessories and weapons
                            // are not added.
                            case ItemSortCommand.Sort_Command_Armor_Type:
                                {
                                    switch (nGrade3)
                                    {
                                        case ItemSortCommand.Sort_Command_h_Grade:
                                            {
                                                // For grade 5 the calls go helmet, armor, gloves,
                                                // leg, shield, underwear, then grade 4 starts again
                                                // with helmet: 30 calls in all.
                                                for (int i = 5; i >= 1; --i)
                                                {
                                                    m_pSortList[ItemSortType.Sort_helmet].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_armor].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_gloves].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_leg].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_shield].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_underwear].GetGradeSort(i, ref p_list);
                                                }
                                            }
                                            break;
                                        case ItemSortCommand.Sort_Command_L_Grade:
                                            {
                                                for (int i = 1; i < 6; ++i)
                                                {
                                                    m_pSortList[ItemSortType.Sort_helmet].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_armor].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_gloves].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_leg].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_shield].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_underwear].GetGradeSort(i, ref p_list);
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Ring group: the three accessory buckets per grade, 15 calls in all.
                            case ItemSortCommand.Sort_Command_Ring_Type:
                                {
                                    switch (nGrade3)
                                    {
                                        case ItemSortCommand.Sort_Command_h_Grade:
                                            {
                                                for (int i = 5; i >= 1; --i)
                                                {
                                                    m_pSortList[ItemSortType.Sort_earring].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_necklace].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_ring].GetGradeSort(i, ref p_list);
                                                }
                                            }
                                            break;
                                        case ItemSortCommand.Sort_Command_L_Grade:
                                            {
                                                for (int i = 1; i < 6; ++i)
                                                {
                                                    m_pSortList[ItemSortType.Sort_earring].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_necklace].GetGradeSort(i, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_ring].GetGradeSort(i, ref p_list);
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Class mode fetches the heroine again. With none the method returns, but the new
                // items appended earlier stay in p_list.
                case ItemSortCommand.Sort_Command_Class:
                    {
                        Heroine pHeroine = IContents.MyHero.GetCurrentVisualHeroine();
                        if (pHeroine == null)
                            return;
                        switch (pHeroine.Species)
                        {
                            case SPECIES_TYPE.GLADIATOR:
                            case SPECIES_TYPE.BERSERKER:
                            case SPECIES_TYPE.SAMURAI:
                            case SPECIES_TYPE.SHAMAN:
                            case SPECIES_TYPE.DUAL:
                            case SPECIES_TYPE.HAMMER:
                            case SPECIES_TYPE.GUNMASTER:
                            case SPECIES_TYPE.MONK:
                            case SPECIES_TYPE.RANGER: 
                                {
                                    // For the nine accepted species, the class plus the last two
                                    // commands go to GetClassTypeSortList; any other species adds
                                    // no bucket items.
                                    GetClassTypeSortList(IContents.GetClass(pHeroine.Species), nGrade2, nGrade3, ref p_list);
                                }
                                break;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Bucket counterpart of GetNewClassTypeSortList. For each chosen bucket and grade it asks
        /// for p_sub items first and ITEM_USE_CLASS_TYPE.ALL items second, so class-specific gear
        /// leads within each grade. p_grae2 picks the grade direction; a value other than the two
        /// grade commands adds nothing, except in the weapon group, where it is forwarded as is.
        /// </summary>
        void GetClassTypeSortList( ITEM_USE_CLASS_TYPE p_sub, ItemSortCommand p_grae1, ItemSortCommand p_grae2, ref List<SortClass.Infor> p_list )
        {
            switch (p_grae1)
            {
                case ItemSortCommand.Sort_Command_All:
                    {
                        switch (p_grae2)
                        {
                            // Twenty calls per grade: ten buckets for p_sub, then the same ten for
                            // ALL. Over 5 grades that makes 100 GetList calls.
                            case ItemSortCommand.Sort_Command_h_Grade:
                                {
                                    for (int i = 5; i >= 1; --i)
                                    {
                                        m_pSortList[ItemSortType.Sort_weapon].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_earring].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(p_sub, ref p_list, i);

                                        // ALL items are requested in a second pass inside the same
                                        // grade, so a grade-5 ALL item still comes before any
                                        // grade-4 class item.
                                        m_pSortList[ItemSortType.Sort_weapon].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_earring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);

                                    }
                                }
                                break;
                            // Ascending version: grades 1 to 5, with the same twenty calls per
                            // grade.
                            case ItemSortCommand.Sort_Command_L_Grade:
                                {
                                    for (int i = 1; i < 6; ++i)
                                    {
                                        m_pSortList[ItemSortType.Sort_weapon].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_earring].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(p_sub, ref p_list, i);

                                        m_pSortList[ItemSortType.Sort_weapon].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_earring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // The weapon group forwards the command to the GetList overload that takes it,
                // first for p_sub and then for ALL, instead of looping over grades here.
                case ItemSortCommand.Sort_Command_Weapon_Type:
                    {
                        m_pSortList[ItemSortType.Sort_weapon].GetList(p_sub, ref p_list, p_grae2);
                        m_pSortList[ItemSortType.Sort_weapon].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, p_grae2);
                    }
                    break;
                // Armor group: per grade, six buckets for p_sub, then the same six for ALL.
                case ItemSortCommand.Sort_Command_Armor_Type:
                    {
                        switch (p_grae2)
                        {
                            case ItemSortCommand.Sort_Command_h_Grade:
                                {
                                    for (int i = 5; i >= 1; --i)
                                    {
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                    }
                                }
                                break;
                            case ItemSortCommand.Sort_Command_L_Grade:
                                {
                                    for (int i = 1; i < 6; ++i)
                                    {
                                        m_pSortList[ItemSortType.Sort_helmet].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(p_sub, ref p_list, i);

                                        m_pSortList[ItemSortType.Sort_helmet].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_armor].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_gloves].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_leg].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_shield].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_underwear].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Ring group: per grade, three accessory buckets for p_sub, then three for ALL.
                case ItemSortCommand.Sort_Command_Ring_Type:
                    {
                        switch (p_grae2)
                        {
                            case ItemSortCommand.Sort_Command_h_Grade:
                                {
                                    for (int i = 5; i >= 1; --i)
                                    {
                                        m_pSortList[ItemSortType.Sort_earring].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_earring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                    }
                                }
                                break;
                            case ItemSortCommand.Sort_Command_L_Grade:
                                {
                                    for (int i = 1; i < 6; ++i)
                                    {
                                        m_pSortList[ItemSortType.Sort_earring].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(p_sub, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_earring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_necklace].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                        m_pSortList[ItemSortType.Sort_ring].GetList(global::ITEM_USE_CLASS_TYPE.ALL, ref p_list, i);
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Single-command variant. It appends the new lists for the requested family, then bucket
        /// items in an order set by p_command. Unlike GetNewList, the weapon, armor and ring
        /// commands only reorder buckets here and do not filter them. ETC ignores the command, and
        /// types without a case leave p_list unchanged.
        /// </summary>
        public void GetSortList(ITEM_TYPE p_type, ItemSortCommand p_command, ref List<SortClass.Infor> p_list)
        {
            switch (p_type)
            {
                case ITEM_TYPE.WEAPON:
                case ITEM_TYPE.ARMOR:
                case ITEM_TYPE.ACCESSORY:
                case ITEM_TYPE.INNER:
                    {
                        // Any of the four equipment types yields all four equipment new lists, in
                        // weapon, armor, accessory, inner order, ahead of every bucket.
                        GetNewList(ITEM_TYPE.WEAPON, ref p_list);
                        GetNewList(ITEM_TYPE.ARMOR, ref p_list);
                        GetNewList(ITEM_TYPE.ACCESSORY, ref p_list);
                        GetNewList(ITEM_TYPE.INNER, ref p_list);
                        // A command without a case here leaves only the new items already
                        // appended.
                        switch (p_command)
                        {
                            // Same grade order as GetSortInventoryList: 5 down to 1, ten buckets
                            // per grade.
                            case ItemSortCommand.Sort_Command_h_Grade:
                                {
                                    for (int i = 5; i >= 1; --i)
                                    {
                                        m_pSortList[ItemSortType.Sort_weapon].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_helmet].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_armor].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_gloves].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_leg].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_shield].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_underwear].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_earring].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_necklace].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_ring].GetGradeSort(i, ref p_list);
                                    }
                                }
                                break;
                            case ItemSortCommand.Sort_Command_L_Grade:
                                {
                                    for (int i = 1; i < 6; ++i)
                                    {
                                        m_pSortList[ItemSortType.Sort_weapon].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_helmet].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_armor].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_gloves].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_leg].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_shield].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_underwear].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_earring].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_necklace].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_ring].GetGradeSort(i, ref p_list);
                                    }
                                }
                                break;
                            // Weapon-first ordering: the whole weapon bucket, then the armor
                            // buckets, then the accessories. GetList is called without a class
                            // argument here.
                            case ItemSortCommand.Sort_Command_Weapon_Type:
                                {
                                    // Every equipment bucket is still read; only its position in
                                    // the output changes with the command.
                                    m_pSortList[ItemSortType.Sort_weapon].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_helmet].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_armor].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_gloves].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_leg].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_shield].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_underwear].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_earring].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_necklace].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_ring].GetList(ref p_list);
                                }
                                break;
                            // Armor first: armor buckets, then accessories, with weapons last.
                            case ItemSortCommand.Sort_Command_Armor_Type:
                                {
                                    m_pSortList[ItemSortType.Sort_helmet].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_armor].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_gloves].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_leg].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_shield].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_underwear].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_earring].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_necklace].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_ring].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_weapon].GetList(ref p_list);
                                }
                                break;
                            // Ring first: accessories, then weapons, then the armor buckets.
                            case ItemSortCommand.Sort_Command_Ring_Type:
                                {
                                    m_pSortList[ItemSortType.Sort_earring].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_necklace].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_ring].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_weapon].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_helmet].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_armor].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_gloves].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_leg].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_shield].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_underwear].GetList(ref p_list);
                                }
                                break;
                            // Class ordering lists the heroine's own class first, then each other
                            // sample class. With no heroine the method returns after the new items
                            // have been appended.
                            case ItemSortCommand.Sort_Command_Class:
                                {
                                    Heroine pHeroine = IContents.MyHero.GetCurrentVisualHeroine();
                                    if (pHeroine == null)
                                        return;
                                    // The species is read once into nType for the switch, but the
                                    // calls below read pHeroine.Species again.
                                    SPECIES_TYPE nType = pHeroine.Species;
                                    switch (nType)
                                    {
                                        case SPECIES_TYPE.GLADIATOR:
                                        case SPECIES_TYPE.BERSERKER:
                                        case SPECIES_TYPE.SAMURAI:
                                        case SPECIES_TYPE.SHAMAN:
                                        case SPECIES_TYPE.DUAL:
                                        case SPECIES_TYPE.HAMMER:
                                        case SPECIES_TYPE.GUNMASTER:
                                        case SPECIES_TYPE.MONK:
                                        case SPECIES_TYPE.RANGER:
                                            {
                                                // Here the species is cast straight to
                                                // ITEM_USE_CLASS_TYPE by underlying value, whereas
                                                // the other class paths convert through
                                                // IContents.GetClass. Any change to either enum's
                                                // numbering therefore changes which class this
                                                // branch lists first.
                                                m_pSortList[ItemSortType.Sort_weapon].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_helmet].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_armor].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_gloves].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_leg].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_shield].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_underwear].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);

                                                m_pSortList[ItemSortType.Sort_earring].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_necklace].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_ring].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);


                                                // Each of the eight sample classes, in constructor
                                                // order, then gets the same ten buckets. For
                                                // example, if the cast gives SAMURAI, that class is
                                                // skipped and seven follow: 10 + 70 = 80 GetList
                                                // calls. If it matches no sample entry, all eight
                                                // run for 90 calls. No call in this branch asks for
                                                // ITEM_USE_CLASS_TYPE.ALL.
                                                for (int i = 0; i < m_pSampleType.Count; ++i)
                                                {
                                                    ITEM_USE_CLASS_TYPE nSample = m_pSampleType[i];
                                                    // Skipping the heroine's own class keeps its buckets
                                                    // from being asked a second time.
                                                    if (nSample == (ITEM_USE_CLASS_TYPE)pHeroine.Species)
                                                        continue;
                                                    m_pSortList[ItemSortType.Sort_weapon].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_helmet].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_armor].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_gloves].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_leg].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_shield].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_underwear].GetList(nSample, ref p_list);

                                                    m_pSortList[ItemSortType.Sort_earring].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_necklace].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_ring].GetList(nSample, ref p_list);
                                                }
                                            }
                                            break;
                                        // A species outside the nine listed logs an error through
                                        // Unity's Debug.LogError and adds no bucket items.
                                        default:
                                            {
                                                Debug.LogError("Heroine Add Species Error");
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Costume family: the costume new list, then the six costume buckets in an order
                // set by the command.
                case ITEM_TYPE.COSTUME:
                    {
                        GetNewList(ITEM_TYPE.COSTUME, ref p_list);
                        switch (p_command)
                        {
                            case ItemSortCommand.Sort_Command_h_Grade:
                                {
                                    for (int i = 5; i >= 1; --i)
                                    {
                                        m_pSortList[ItemSortType.Sort_Costume_weapon].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_helmet].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_armor].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_leg].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_gloves].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_shield].GetGradeSort(i, ref p_list);
                                    }
                                }
                                break;
                            case ItemSortCommand.Sort_Command_L_Grade:
                                {
                                    for (int i = 1; i < 6; ++i)
                                    {
                                        m_pSortList[ItemSortType.Sort_Costume_weapon].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_helmet].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_armor].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_leg].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_gloves].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Costume_shield].GetGradeSort(i, ref p_list);
                                    }
                                }
                                break;
                            // The weapon and ring commands share the weapon-first order, since
                            // there are no costume accessory buckets.
                            case ItemSortCommand.Sort_Command_Weapon_Type:
                            case ItemSortCommand.Sort_Command_Ring_Type:
                                {
                                    m_pSortList[ItemSortType.Sort_Costume_weapon].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_Costume_helmet].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_armor].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_leg].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_gloves].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_shield].GetList(ref p_list);
                                }
                                break;
                            // The armor-first order puts the costume weapon bucket last.
                            case ItemSortCommand.Sort_Command_Armor_Type :
                                {
                                    m_pSortList[ItemSortType.Sort_Costume_helmet].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_armor].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_leg].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_gloves].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Costume_shield].GetList(ref p_list);

                                    m_pSortList[ItemSortType.Sort_Costume_weapon].GetList(ref p_list);
                                }
                                break;
                            // Same own-class-then-samples ordering as the equipment branch, over
                            // the six costume buckets and again using the direct species cast.
                            case ItemSortCommand.Sort_Command_Class:
                                {
                                    Heroine pHeroine = IContents.MyHero.GetCurrentVisualHeroine();
                                    if (pHeroine == null)
                                        return;
                                    SPECIES_TYPE nType = pHeroine.Species;
                                    switch (nType)
                                    {
                                        case SPECIES_TYPE.GLADIATOR:
                                        case SPECIES_TYPE.BERSERKER:
                                        case SPECIES_TYPE.SAMURAI:
                                        case SPECIES_TYPE.SHAMAN:
                                        case SPECIES_TYPE.DUAL:
                                        case SPECIES_TYPE.HAMMER:
                                        case SPECIES_TYPE.GUNMASTER:
                                        case SPECIES_TYPE.MONK:
                                        case SPECIES_TYPE.RANGER:
                                            {
                                                m_pSortList[ItemSortType.Sort_Costume_weapon].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_Costume_helmet].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_Costume_armor].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_Costume_leg].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_Costume_gloves].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                m_pSortList[ItemSortType.Sort_Costume_shield].GetList((ITEM_USE_CLASS_TYPE)pHeroine.Species, ref p_list);
                                                // Example: with eight sample classes and the
                                                // heroine's own class among them, this loop makes 7
                                                // × 6 = 42 calls after the first six.
                                                for (int i = 0; i < m_pSampleType.Count; ++i)
                                                {
                                                    ITEM_USE_CLASS_TYPE nSample = m_pSampleType[i];
                                                    if (nSample == (ITEM_USE_CLASS_TYPE)pHeroine.Species)
                                                        continue;
                                                    m_pSortList[ItemSortType.Sort_Costume_weapon].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_Costume_helmet].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_Costume_armor].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_Costume_leg].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_Costume_gloves].GetList(nSample, ref p_list);
                                                    m_pSortList[ItemSortType.Sort_Costume_shield].GetList(nSample, ref p_list);
                                                }
                                            }
                                            break;
                                        default:
                                            {
                                                Debug.LogError("Heroine Add Species Error");
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // ETC ignores p_command. It appends the ETC and CHANGE new lists, then five
                // buckets in a fixed order. AddType files ETC items in Sort_Etc and CHANGE items
                // in Sort_Function, and both are read here.
                case ITEM_TYPE.ETC:
                    {
                        GetNewList(ITEM_TYPE.ETC, ref p_list);
                        GetNewList(ITEM_TYPE.CHANGE, ref p_list);
                        m_pSortList[ItemSortType.Sort_Resource].GetList(ref p_list);
                        m_pSortList[ItemSortType.Sort_summoner].GetList(ref p_list);
                        m_pSortList[ItemSortType.Sort_Function].GetList(ref p_list);
                        m_pSortList[ItemSortType.Sort_Mopupcoupon].GetList(ref p_list);
                        m_pSortList[ItemSortType.Sort_Etc].GetList(ref p_list);
                    }
                    break;
                // The rune family reads the Sort_piece and Sort_Rune buckets; within each grade,
                // piece comes before rune.
                case ITEM_TYPE.RUNE:
                    {
                        GetNewList(ITEM_TYPE.RUNE, ref p_list);
                        switch (p_command)
                        {
                            case ItemSortCommand.Sort_Command_h_Grade:
                                {
                                    // Ten calls in all: two buckets across five grades.
                                    for (int i = 5; i >= 1; --i)
                                    {
                                        m_pSortList[ItemSortType.Sort_piece].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Rune].GetGradeSort(i, ref p_list);
                                    }
                                }
                                break;
                            case ItemSortCommand.Sort_Command_L_Grade:
                                {
                                    for (int i = 1; i < 6; ++i)
                                    {
                                        m_pSortList[ItemSortType.Sort_piece].GetGradeSort(i, ref p_list);
                                        m_pSortList[ItemSortType.Sort_Rune].GetGradeSort(i, ref p_list);
                                    }
                                }
                                break;
                            // The four non-grade commands all give the same piece-then-rune
                            // listing, with no grade loop.
                            case ItemSortCommand.Sort_Command_Class:
                            case ItemSortCommand.Sort_Command_Armor_Type:
                            case ItemSortCommand.Sort_Command_Ring_Type:
                            case ItemSortCommand.Sort_Command_Weapon_Type:
                                {
                                    m_pSortList[ItemSortType.Sort_piece].GetList(ref p_list);
                                    m_pSortList[ItemSortType.Sort_Rune].GetList(ref p_list);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 인벤토리 초기화
        /// </summary>
        public void Rewind()
        {
            // Moves every new entry back into its bucket and empties the new lists. Each entry is
            // looked up in the live inventory by UniqueNumber, so the current InventoryItem, not
            // the stored Infor, is what AddType files. Entries whose item is gone are dropped.
            foreach (var ItemListByType in m_pNewItemList.Values)
            {
                foreach (var item in ItemListByType)
                {
                    // A null result means the item left the inventory while it was still marked
                    // new; it is simply not re-added.
                    InventoryItem pInvItem = IContents.MyInven.FindItem(item.UniqueNumber);
                    if (pInvItem != null)
                        AddType(pInvItem);
                }
                // Clearing happens after the inner loop has finished, so the list is never changed
                // while it is being enumerated. Only the lists are changed, not the dictionary, so
                // the outer enumeration also stays valid.
                ItemListByType.Clear();
            }
            // The event is sent even when every list was already empty.
            IronUI.UIEvent.Send(IronEvent.UPDATE_NEW_MARK);
        }

        /// <summary>
        /// Wraps the item in a NewItemInfor and appends it to the new list for its table type. Only
        /// eight types have a case and any other type is ignored. No bucket is touched, so the item
        /// stays out of the sorted buckets until Rewind.
        /// </summary>
        private void AddNewItem( InventoryItem p_type)
        {
            // Duplicates are not checked, so reporting the same item twice leaves two new entries
            // with one UniqueNumber.
            switch (p_type.Table.eType)
            {
                case ITEM_TYPE.WEAPON:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.WEAPON].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.ARMOR:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.ARMOR].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.ACCESSORY:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.ACCESSORY].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.INNER:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.INNER].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.COSTUME:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.COSTUME].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.CHANGE:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.CHANGE].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.ETC:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.ETC].Add(pInfo);
                    }
                    break;
                case ITEM_TYPE.RUNE:
                    {
                        SortClass.NewItemInfor pInfo = new SortClass.NewItemInfor(p_type);
                        m_pNewItemList[ITEM_TYPE.RUNE].Add(pInfo);
                    }
                    break;
            }
        }

        /// <summary>
        /// Marks an already bucketed item as new again. FindType locates its Infor. If one is
        /// found, IsNew is set, the same object is appended to the new list for RUNE, ETC and
        /// CHANGE items, and it is removed from its bucket.
        /// </summary>
        public void AddNewCount(InventoryItem p_item)
        {
            // Null covers both an item missing from its bucket and a type or slot that FindType
            // does not map, such as an armor SHIELD; either way nothing changes.
            SortClass.Infor pInfo = FindType(p_item);
            if (pInfo != null)
            {
                pInfo.IsNew = true;
                // The Infor appended here is the bucket's own object, not a new NewItemInfor, so
                // the filtered paths that cast with as skip it unless it already is one.
                switch (p_item.Table.eType)
                {
                    case ITEM_TYPE.RUNE: m_pNewItemList[ITEM_TYPE.RUNE].Add(pInfo); break;
                    case ITEM_TYPE.ETC: m_pNewItemList[ITEM_TYPE.ETC].Add(pInfo); break;
                    case ITEM_TYPE.CHANGE: m_pNewItemList[ITEM_TYPE.CHANGE].Add(pInfo); break;
                }
                // DeleteType routes by the InventoryItem's table type and slot, the same keys
                // FindType used, so it reaches the bucket the Infor came from.
                DeleteType(p_item);
            }
        }

        /// <summary>
        /// Removes the first entry with a matching UniqueNumber from the new list for the item's
        /// type and reports whether one was found. A type without a case, or no match, returns
        /// false, which RemoveItem reads as the signal to try the buckets. Each case is the same
        /// linear search over a different list.
        /// </summary>
        public bool DeleteNew(InventoryItem p_obj)
        {
            switch (p_obj.Table.eType)
            {
                case ITEM_TYPE.WEAPON:
                    
                    {
                        // -1 means not found. The loop stops at the first match, so of two entries
                        // sharing a UniqueNumber only the earlier one is removed.
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.WEAPON];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        // RemoveAt shifts the later entries down, which keeps the remaining new
                        // items in their original order.
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.ARMOR:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.ARMOR];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.ACCESSORY:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.ACCESSORY];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.INNER:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.INNER];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.ETC:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.ETC];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.COSTUME:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.COSTUME];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.CHANGE:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.CHANGE];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
                case ITEM_TYPE.RUNE:
                    {
                        int nNumber = -1;
                        var childList = m_pNewItemList[ITEM_TYPE.RUNE];
                        for (int i = 0; i < childList.Count; ++i)
                        {
                            var pData = childList[i];
                            if (pData.UniqueNumber == p_obj.UniqueNumber)
                            {
                                nNumber = i;
                                break;
                            }
                        }
                        if (nNumber > -1)
                        {
                            childList.RemoveAt(nNumber);
                            return true;
                        }
                    }
                    break;
            }
            // Reached for unmatched types and for cases whose search found nothing.
            return false;
        }

        /// <summary>
        /// 인벤토리에 아이템을 넣을 때 실행되는 코드
        /// </summary>
        public void AddNew(InventoryItem p_item)
        {
            // Goes to the new list only. Use AddItem instead for items that should be sorted into
            // buckets right away.
            AddNewItem(p_item);
        }

        /// <summary>
        /// Files the item straight into its bucket without marking it new.
        /// </summary>
        public void AddItem(InventoryItem p_item)
        {
            AddType(p_item);
        }

        /// <summary>
        /// Removes the item from whichever store holds it, trying the new lists first. The bucket
        /// is only touched when no new entry matched.
        /// </summary>
        public void RemoveItem(InventoryItem p_item)
        {
            // For an item whose type DeleteNew does not handle, the call returns false, so
            // DeleteType still gets a chance to remove it.
            if (!DeleteNew(p_item))
                DeleteType(p_item);
        }

        /// <summary>
        /// Must be the first call. It builds both dictionaries and then files each given inventory
        /// item into its bucket, none of them as new. On a later call the dictionaries are kept and
        /// the items are added again to the existing buckets without clearing them first.
        /// </summary>
        public void SetInitData(Dictionary<long, InventoryItem> p_list)
        {
            // BuildClass runs before the loop because AddType indexes buckets that only exist once
            // it has finished.
            BuildClass();
            // Only the dictionary's values are used; the long keys are ignored.
            foreach (var item in p_list.Values)
            {
                AddType(item);
            }
        }

        /// <summary>
        /// Maps an item to its bucket by table type and equip slot, then asks that bucket for the
        /// matching Infor. Returns null when the type or slot has no mapping. These mappings must
        /// match AddType and DeleteType, or an item filed by one could not be found by the other.
        /// </summary>
        SortClass.Infor FindType(InventoryItem p_obj)
        {
            switch (p_obj.Table.eType)
            {
                case ITEM_TYPE.RUNE:
                    {
                        // Runes are looked up in Sort_Rune only, not Sort_piece.
                        return m_pSortList[ItemSortType.Sort_Rune].FindType(p_obj);
                    }
                case ITEM_TYPE.COSTUME:
                    {
                        // Costume items route by slot to the six costume buckets; a costume slot
                        // that is not listed breaks out and yields null.
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.HAT:
                                {
                                    return m_pSortList[ItemSortType.Sort_Costume_helmet].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.JACKET:
                                {
                                    return m_pSortList[ItemSortType.Sort_Costume_armor].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.BOOTS:
                                {
                                    return m_pSortList[ItemSortType.Sort_Costume_leg].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.GLOVES:
                                {
                                    return m_pSortList[ItemSortType.Sort_Costume_gloves].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.SHIELD:
                                {
                                    return m_pSortList[ItemSortType.Sort_Costume_shield].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                            case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                {
                                    return m_pSortList[ItemSortType.Sort_Costume_weapon].FindType(p_obj);
                                }
                        }
                    }
                    // Falling out of an inner switch lands here and ends at the final null return.
                    break;
                // CHANGE items live in Sort_Function, matching AddType.
                case ITEM_TYPE.CHANGE:
                    return m_pSortList[ItemSortType.Sort_Function].FindType(p_obj);
                case ITEM_TYPE.ETC:
                    return m_pSortList[ItemSortType.Sort_Etc].FindType(p_obj);
                // Weapon items are found only for the fourteen weapon slots shared with AddType.
                case ITEM_TYPE.WEAPON:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                            case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                {
                                    return m_pSortList[ItemSortType.Sort_weapon].FindType(p_obj);
                                }
                        }
                    }
                    break;
                case ITEM_TYPE.ARMOR:
                    {
                        // Armor maps four slots. A SHIELD armor item is not mapped here or in
                        // AddType, so it returns null.
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.HAT:
                                {
                                    return  m_pSortList[ItemSortType.Sort_helmet].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.JACKET:
                                {
                                    return m_pSortList[ItemSortType.Sort_armor].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.GLOVES:
                                {
                                    return m_pSortList[ItemSortType.Sort_gloves].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.BOOTS:
                                {
                                    return m_pSortList[ItemSortType.Sort_leg].FindType(p_obj);
                                }
                        }
                    }
                    break;
                // Each accessory slot has its own bucket: earring, necklace and ring.
                case ITEM_TYPE.ACCESSORY:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.EARRING:
                                {
                                    return m_pSortList[ItemSortType.Sort_earring].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.NECKLACE:
                                {
                                    return m_pSortList[ItemSortType.Sort_necklace].FindType(p_obj);
                                }
                            case ITEM_EQUIP_SLOT.RING:
                                {
                                    return m_pSortList[ItemSortType.Sort_ring].FindType(p_obj);
                                }
                        }
                    }
                    break;
                case ITEM_TYPE.INNER:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            // INNER items are mapped only for slot value 0.
                            case 0:
                                {
                                    return m_pSortList[ItemSortType.Sort_underwear].FindType(p_obj);
                                }
                        }
                    }
                    break;
            }
            // Reached for unmapped types and for slots that broke out of an inner switch.
            return null;
        }

        /// <summary>
        /// Removes the item from the bucket chosen by the same type and slot rules as FindType and
        /// AddType; an item with no mapping is ignored.
        /// </summary>
        void DeleteType(InventoryItem p_obj)
        {
            switch (p_obj.Table.eType)
            {
                // Runes are removed from Sort_Rune only, the bucket AddType files them in.
                case ITEM_TYPE.RUNE:
                    m_pSortList[ItemSortType.Sort_Rune].DeleteItem(p_obj);
                    break;
                case ITEM_TYPE.ETC:
                    m_pSortList[ItemSortType.Sort_Etc].DeleteItem(p_obj);
                    break;
                case ITEM_TYPE.COSTUME:
                    {
                        // Costume slots map to the same six costume buckets as FindType and
                        // AddType.
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.HAT:
                                m_pSortList[ItemSortType.Sort_Costume_helmet].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.JACKET:
                                m_pSortList[ItemSortType.Sort_Costume_armor].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.BOOTS:
                                m_pSortList[ItemSortType.Sort_Costume_leg].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.GLOVES:
                                m_pSortList[ItemSortType.Sort_Costume_gloves].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.SHIELD:
                                m_pSortList[ItemSortType.Sort_Costume_shield].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                            case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                m_pSortList[ItemSortType.Sort_Costume_weapon].DeleteItem(p_obj);
                                break;
                        }
                    }
                    break;
                case ITEM_TYPE.CHANGE:
                    m_pSortList[ItemSortType.Sort_Function].DeleteItem(p_obj);
                    break;
                // The four armor slots here match AddType, so SHIELD armor has nothing to remove.
                case ITEM_TYPE.ARMOR:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.HAT:
                                m_pSortList[ItemSortType.Sort_helmet].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.JACKET:
                                m_pSortList[ItemSortType.Sort_armor].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.GLOVES:
                                m_pSortList[ItemSortType.Sort_gloves].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.BOOTS:
                                m_pSortList[ItemSortType.Sort_leg].DeleteItem(p_obj);
                                break;
                        }
                    }
                    break;
                case ITEM_TYPE.INNER:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case 0:
                                m_pSortList[ItemSortType.Sort_underwear].DeleteItem(p_obj);
                                break;
                        }
                    }
                    break;
                case ITEM_TYPE.ACCESSORY:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.EARRING:
                                m_pSortList[ItemSortType.Sort_earring].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.NECKLACE:
                                m_pSortList[ItemSortType.Sort_necklace].DeleteItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.RING:
                                m_pSortList[ItemSortType.Sort_ring].DeleteItem(p_obj);
                                break;
                        }

                    }
                    break;
                case ITEM_TYPE.WEAPON:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                            case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                m_pSortList[ItemSortType.Sort_weapon].DeleteItem(p_obj);
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Files an item into one bucket chosen by table type and equip slot. Types and slots
        /// without a case are dropped silently, so such items land in no bucket and no new list.
        /// Rewind and SetInitData both depend on this routing.
        /// </summary>
        void AddType(InventoryItem p_obj)
        {
            switch (p_obj.Table.eType)
            {
                // ETC items go to Sort_Etc, which both GetCount and GetSortList read.
                case ITEM_TYPE.ETC:
                    m_pSortList[ItemSortType.Sort_Etc].AddItem(p_obj);
                    break;
                // CHANGE items go to Sort_Function, not a bucket of their own name.
                case ITEM_TYPE.CHANGE:
                    m_pSortList[ItemSortType.Sort_Function].AddItem(p_obj);
                    break;
                case ITEM_TYPE.RUNE:
                    m_pSortList[ItemSortType.Sort_Rune].AddItem(p_obj);
                    break;
                // Costume slots are split across the six costume buckets, with all fourteen weapon
                // slots sharing Sort_Costume_weapon.
                case ITEM_TYPE.COSTUME:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.HAT:
                                m_pSortList[ItemSortType.Sort_Costume_helmet].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.JACKET:
                                m_pSortList[ItemSortType.Sort_Costume_armor].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.BOOTS:
                                m_pSortList[ItemSortType.Sort_Costume_leg].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.GLOVES:
                                m_pSortList[ItemSortType.Sort_Costume_gloves].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.SHIELD:
                                m_pSortList[ItemSortType.Sort_Costume_shield].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                            case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                m_pSortList[ItemSortType.Sort_Costume_weapon].AddItem(p_obj);
                                break;
                        }
                    }
                    break;
                // Only HAT, JACKET, GLOVES and BOOTS armor is filed, so Sort_shield receives
                // nothing from this method.
                case ITEM_TYPE.ARMOR:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.HAT:
                                m_pSortList[ItemSortType.Sort_helmet].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.JACKET:
                                m_pSortList[ItemSortType.Sort_armor].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.GLOVES:
                                m_pSortList[ItemSortType.Sort_gloves].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.BOOTS:
                                m_pSortList[ItemSortType.Sort_leg].AddItem(p_obj);
                                break;
                        }

                    }
                    break;
                // INNER items are filed only when their slot value is 0.
                case ITEM_TYPE.INNER:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case 0:
                                m_pSortList[ItemSortType.Sort_underwear].AddItem(p_obj);
                                break;
                        }
                    }
                    break;
                case ITEM_TYPE.ACCESSORY:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.EARRING:
                                m_pSortList[ItemSortType.Sort_earring].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.NECKLACE:
                                m_pSortList[ItemSortType.Sort_necklace].AddItem(p_obj);
                                break;
                            case ITEM_EQUIP_SLOT.RING:
                                m_pSortList[ItemSortType.Sort_ring].AddItem(p_obj);
                                break;
                        }
                    }
                    break;
                // All fourteen weapon slots share the single Sort_weapon bucket.
                case ITEM_TYPE.WEAPON:
                    {
                        switch (p_obj.Table.EquipSlotNumber)
                        {
                            case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.ONEHAND_AXE:
                            case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            case ITEM_EQUIP_SLOT.TWOHAND_AXE:
                            case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            case ITEM_EQUIP_SLOT.TWOHAND_BOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
                            case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
                            case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                            case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                                m_pSortList[ItemSortType.Sort_weapon].AddItem(p_obj);
                                break;
                        }
                    }
                    break;
            }
        }
    }

}
