/*
 * Builds the item list for the upgrade inventory's scrolling grid and feeds it, four entries per
 * row, to reused IronReinforceIconLine rows. Each BuildClientData overload fills
 * m_pCurrentItemList, then calls UpdateMaxLine, FillEmptySlot and InitBuildData in that order.
 * When the base scroller needs a row, it calls UpdateChangedData, which maps the row to list
 * indexes. GetItem then resolves each index to a live item from the hero's equipment or the
 * inventory. Entries whose UniqueNumber is -1 or lower resolve to null and show as empty cells.
 */
using UnityEngine;
using System.Collections.Generic;
namespace IronInterface
{
    public class IronReinforceInvenScrollMgr : IronScrollReuse<IronReinforceIconLine>
    {
        /// <summary>
        /// Read only by UpdateMaxLine; UpdateChangedData and FillEmptySlot use a literal 4, so this
        /// must stay 4 for rows and padding to line up.
        /// </summary>
        public byte MAX_INVENTORY_LINE_ITEM = 4;
        List<QuaroRo.SortClass.Infor> m_pCurrentItemList = new List<QuaroRo.SortClass.Infor>();
        List<QuaroRo.ItemSortType> m_pSortTypeList = new List<QuaroRo.ItemSortType>();
        List<QuaroRo.ItemSortCommand> m_enumSubCommand = new List<QuaroRo.ItemSortCommand>();
        
        //=========================================
        //이니셜 라이즈
        public IronReinforceInvenScrollMgr() : base(135)
        {
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_weapon);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_earring);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_necklace);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_ring);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_helmet);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_armor);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_leg);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_gloves);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_shield);
            m_pSortTypeList.Add(QuaroRo.ItemSortType.Sort_underwear);
            m_enumSubCommand.Add(QuaroRo.ItemSortCommand.Sort_Command_Class);
            m_enumSubCommand.Add(QuaroRo.ItemSortCommand.Sort_Command_All);
            m_enumSubCommand.Add(QuaroRo.ItemSortCommand.Sort_Command_h_Grade);
        }
        /// <summary>
        /// The list starts with the equipment reinforce list of the hero found by
        /// HandleChampionIndex. If that hero or its equipment is missing, this part is skipped.
        /// GetSortList is then called by ref for weapons, armor, accessories and inner items, in
        /// that order, with the high-grade sort command.
        /// </summary>
        public void BuildClientData()
        {
            m_pCurrentItemList.Clear();
            QuaroRo.Heroine pBuildTarget = IContents.MyHero.FindHeroine(Collector.Current.Support.HandleChampionIndex);
            if (pBuildTarget != null)
            {
                if (pBuildTarget.Equip != null)
                {
                    m_pCurrentItemList.AddRange(pBuildTarget.Equip.GetReinforceList());
                }
            }
            //무기
            IContents.MyInven.SortInfor.GetSortList(ITEM_TYPE.WEAPON, QuaroRo.ItemSortCommand.Sort_Command_h_Grade, ref m_pCurrentItemList);
            //방어구 
            IContents.MyInven.SortInfor.GetSortList(ITEM_TYPE.ARMOR, QuaroRo.ItemSortCommand.Sort_Command_h_Grade, ref m_pCurrentItemList);
            //악세사리
            IContents.MyInven.SortInfor.GetSortList(ITEM_TYPE.ACCESSORY, QuaroRo.ItemSortCommand.Sort_Command_h_Grade, ref m_pCurrentItemList);
            //속옷
            IContents.MyInven.SortInfor.GetSortList(ITEM_TYPE.INNER, QuaroRo.ItemSortCommand.Sort_Command_h_Grade, ref m_pCurrentItemList);
            UpdateMaxLine();
            FillEmptySlot();
            InitBuildData();

            // During the reinforce or transcendence tutorial the drag panel is disabled, so the
            // grid cannot be scrolled.
            if (IContents.IsTutorialReinforce() || IContents.IsTutorialTranscendence)
            {
                m_pDragPanel.enabled = false;
            }
            else
            {
                m_pDragPanel.enabled = true;
            }
        }

        //하나의 아이템군을 뽑아본다
        public void BuildClientData(ITEM_TYPE p_type, QuaroRo.InventorySubType p_sub)
        {
            // Rebuilds from every inventory item whose resource-table type equals p_type; items
            // with no resource entry are skipped, and Contains keeps an equal entry from being
            // added twice.
            m_pCurrentItemList.Clear();
            Dictionary<long, QuaroRo.InventoryItem> itemList = IContents.MyInven.GetAllItemList();
            foreach (QuaroRo.InventoryItem pUnit in itemList.Values)
            {
                ResItem resItem = ResourceManager.instance.GetResItem((int)pUnit.TableNumber);
                if (resItem != null && p_type == resItem.Type)
                {
                    QuaroRo.SortClass.Infor pItemInfor = new QuaroRo.SortClass.Infor(pUnit);
                    if (!m_pCurrentItemList.Contains(pItemInfor))
                    {
                        m_pCurrentItemList.Add(pItemInfor);
                    }
                }
            }

            // In transcendence mode, only items below grade 5 whose EnchantLevel has reached
            // MaxInchantCount are kept; items that cannot be found stay in the list. After a
            // removal, --i cancels the loop's ++i: if index 2 is removed, the old index 3 moves to
            // 2 and is checked next.
            if (IContents.MyInven.UpgradeMode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow)
            {
                for (int i = 0; i < m_pCurrentItemList.Count; i++)
                {
                    if (m_pCurrentItemList[i].Grade >= 5)
                    {
                        m_pCurrentItemList.Remove(m_pCurrentItemList[i]);
                        --i;
                    }
                    else
                    {
                        QuaroRo.Item item = IContents.MyInven.FindItem(m_pCurrentItemList[i].UniqueNumber);
                        if (item == null)
                        {
                            item = IContents.MyHero.FindEquipItem(m_pCurrentItemList[i].UniqueNumber);
                        }
                        if (item != null && item.EnchantLevel < item.MaxInchantCount)
                        {
                            m_pCurrentItemList.Remove(m_pCurrentItemList[i]);
                            --i;
                        }
                    } 
                }
            }

            // Refreshes the sort keys for each entry. IsNew comes from NewAddItemList, checked
            // with the unique number cast to int. Enchant level and lock state are copied from the
            // live item. ItemSortType groups weapons as 1 to 7, armor as 11 to 15 and accessories
            // as 21 to 23. A slot not listed keeps its previous ItemSortType, and an entry with no
            // live item gets zeros and false.
            for (int i = 0; i < m_pCurrentItemList.Count; ++i)
            {
                if (IContents.MyNewMark.NewAddItemList.Contains((int)m_pCurrentItemList[i].UniqueNumber))
                {
                    m_pCurrentItemList[i].IsNew = true;
                }
                else
                {
                    m_pCurrentItemList[i].IsNew = false;
                }
                QuaroRo.Item item = IContents.MyInven.FindItem(m_pCurrentItemList[i].UniqueNumber);

                if (item == null)
                {
                    item = IContents.MyHero.FindEquipItem(m_pCurrentItemList[i].UniqueNumber);
                }

                if (item != null)
                {
                    m_pCurrentItemList[i].ReinforceValue = item.EnchantLevel;
                    m_pCurrentItemList[i].Lock = item.IsLock;
                    switch (item.Table.EquipSlotNumber)
                    {
                        case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
                            {
                                m_pCurrentItemList[i].ItemSortType = 1;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
                        case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
                            {
                                m_pCurrentItemList[i].ItemSortType = 2;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.TWOHAND_STICK:
                            {
                                m_pCurrentItemList[i].ItemSortType = 3;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
                            {
                                m_pCurrentItemList[i].ItemSortType = 4;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
                            {
                                m_pCurrentItemList[i].ItemSortType = 5;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
                            {
                                m_pCurrentItemList[i].ItemSortType = 6;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
                        case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
                            {
                                m_pCurrentItemList[i].ItemSortType = 7;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.HAT:
                            {
                                m_pCurrentItemList[i].ItemSortType = 11;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.JACKET:
                            {
                                m_pCurrentItemList[i].ItemSortType = 12;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.GLOVES:
                            {
                                m_pCurrentItemList[i].ItemSortType = 13;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.BOOTS:
                            {
                                m_pCurrentItemList[i].ItemSortType = 14;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.SHIELD:
                            {
                                m_pCurrentItemList[i].ItemSortType = 15;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.EARRING:
                            {
                                m_pCurrentItemList[i].ItemSortType = 21;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.NECKLACE:
                            {
                                m_pCurrentItemList[i].ItemSortType = 22;
                            }
                            break;
                        case ITEM_EQUIP_SLOT.RING:
                            {
                                m_pCurrentItemList[i].ItemSortType = 23;
                            }
                            break;

                    }
                }
                else
                {
                    m_pCurrentItemList[i].ReinforceValue = 0;
                    m_pCurrentItemList[i].ItemSortType = 0;
                    m_pCurrentItemList[i].Lock = false;
                }     
            }
            InventorItemSort_ForTab(ref m_pCurrentItemList);
            UpdateMaxLine();
            FillEmptySlot();
            InitBuildData();
        }
        /// <summary>
        /// Orders new items first, then higher grade, then higher enchant level, then locked before
        /// unlocked, then ascending ItemSortType. For example, two old grade 4 items at +5 and +3
        /// sort with the +5 first; on a full tie, a sword type 1 comes before a ring type 23. For
        /// bools, true compares greater than false, so y-to-x comparison puts true first.
        /// </summary>
        public void InventorItemSort_ForTab(ref List<QuaroRo.SortClass.Infor> p_currentItemList)
        {
            p_currentItemList.Sort(
                delegate(QuaroRo.SortClass.Infor x, QuaroRo.SortClass.Infor y)
                {
                    if (y.IsNew.CompareTo(x.IsNew) != 0) return y.IsNew.CompareTo(x.IsNew);
                    else if (y.Grade.CompareTo(x.Grade) != 0) return y.Grade.CompareTo(x.Grade);
                    else if (y.ReinforceValue.CompareTo(x.ReinforceValue) != 0) return y.ReinforceValue.CompareTo(x.ReinforceValue);
                    else if (y.Lock.CompareTo(x.Lock) != 0) return y.Lock.CompareTo(x.Lock);
                    else return x.ItemSortType.CompareTo(y.ItemSortType);
                }
            );
        }


        /// <summary>
        /// Row count is the ceiling of count / MAX_INVENTORY_LINE_ITEM; 17 entries give 4 rows with
        /// remainder 1, so 5. It runs before FillEmptySlot, so padding entries are not counted.
        /// </summary>
        void UpdateMaxLine()
        {
            int iYU = m_pCurrentItemList.Count % MAX_INVENTORY_LINE_ITEM;
            int iLine = m_pCurrentItemList.Count / MAX_INVENTORY_LINE_ITEM;
            if (iYU > 0)
            {
                ++iLine;
            }
            SetMaxLine(iLine);
        }

        /// <summary>
        /// Pads with Infor(-1, 0) entries to at least 16, then up to the next multiple of 4. For
        /// example, 0 or 5 entries become 16, 18 become 20, and 16 or 20 stay unchanged.
        /// </summary>
        void FillEmptySlot()
        {
            int iCount = m_pCurrentItemList.Count;
            while (true)
            {
                if (iCount < 16)
                {
                    QuaroRo.SortClass.Infor pAddTest = new QuaroRo.SortClass.Infor(-1, 0);
                    m_pCurrentItemList.Add(pAddTest);
                    iCount = m_pCurrentItemList.Count;
                    if (iCount == 16)
                        break;
                    else
                        continue;
                }
                else//기본인벤
                {
                    int rest = iCount % 4;
                    if (rest == 0)
                    {
                        return;
                    }
                    else
                    {
                        QuaroRo.SortClass.Infor pAddTest = new QuaroRo.SortClass.Infor(-1, 0);
                        m_pCurrentItemList.Add(pAddTest);
                        iCount = m_pCurrentItemList.Count;
                    }
                }

            }


        }
        /// <summary>
        /// The background height is 120 per row, so 5 rows give a height of 600.
        /// </summary>
        public override void UpdateSpriteBackground(int p_count)
        {
            UISprite pSprite = GetComponent<UISprite>();
            if (pSprite != null)
            {
                pSprite.height = (int)(p_count * 120f);
            }
        }

        /// <summary>
        /// Returns null when the index is past the list or the entry's UniqueNumber is -1 or lower.
        /// Otherwise IsEquip decides whether the hero's equipment or the inventory is searched.
        /// </summary>
        QuaroRo.Item GetItem(int p_realNumber)
        {
            if (m_pCurrentItemList.Count > p_realNumber)//정해진 숫자보다 높으면
            {
                QuaroRo.SortClass.Infor pInfor = m_pCurrentItemList[p_realNumber];
                if (pInfor.UniqueNumber > -1)
                {
                    if (pInfor.IsEquip)
                    {
                        return IContents.MyHero.FindEquipItem(pInfor.UniqueNumber);
                    }
                    else
                    {
                        return IContents.MyInven.FindItem(pInfor.UniqueNumber);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Row p_number covers list indexes p_number*4 to p_number*4+3. With 18 entries, row 4
        /// starts at 16: columns 0 and 1 get items 16 and 17, and columns 2 and 3 get null, which
        /// empties those icons. With 20 entries, row 5 starts at 20, past the end, so the whole row
        /// object is deactivated.
        /// </summary>
        public override void UpdateChangedData(int p_number, GameObject p_obj)
        {
            if (p_obj == null)
            {
                return;
            }
            IronReinforceIconLine pInvenLine = p_obj.GetComponent<IronReinforceIconLine>();
            if (pInvenLine != null)//라인이 있으면
            {
                int iChangedNumber = p_number * 4;

                if (iChangedNumber >= m_pCurrentItemList.Count)
                {
                    p_obj.SetActive(false);
                }
                else
                {
                    p_obj.SetActive(true);
                    pInvenLine.SetIconData(0, GetItem(iChangedNumber));
                    int iInvenCount = m_pCurrentItemList.Count;
                    ++iChangedNumber;
                    if (iChangedNumber >= iInvenCount)
                    {
                        pInvenLine.SetIconData(1, null);
                    }
                    else
                    {
                        pInvenLine.SetIconData(1, GetItem(iChangedNumber));
                    }

                    ++iChangedNumber;
                    if (iChangedNumber >= iInvenCount)
                    {
                        pInvenLine.SetIconData(2, null);
                    }
                    else
                    {
                        pInvenLine.SetIconData(2, GetItem(iChangedNumber));
                    }

                    ++iChangedNumber;
                    if (iChangedNumber >= iInvenCount)
                    {
                        pInvenLine.SetIconData(3, null);
                    }
                    else
                    {
                        pInvenLine.SetIconData(3, GetItem(iChangedNumber));
                    }

                }
            }

        }
    }
}
