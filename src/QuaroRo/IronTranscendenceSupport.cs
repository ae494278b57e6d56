/*
 * Tracks the single item chosen for transcendence and what transcending it costs. Setting
 * TargetNumber to an item's unique number finds the item in the inventory or among the hero's
 * equipped items. UpdateRequireItem then reads the upgrade package for the item's type, equip type
 * and grade into gold, cash and material needs; a negative number clears them.
 * TranscendenceButtonClick checks those needs against the account and inventory and requires the
 * item to be at its maximum enchant level, after which OnClickTranscendanceButton sends the
 * upgrade request, or in the tutorial upgrades the item locally. TranscendenceAcknowledgment
 * applies the server's result to the target's ability.
 */
using UnityEngine;

namespace QuaroRo
{
    public class IronTranscendenceSupport
    {
        /// <summary>
        /// Item found for m_iTargetNumber; the TargetNumber setter keeps the two in step.
        /// </summary>
        private Item                    m_pTargetItem;
        private Item                    m_pResourceItem;            //내가 가지고있는 초월필요 아이템
        /// <summary>
        /// Upgrade package for the current target; null when there is no target.
        /// </summary>
        private PackageTableInfor       m_pRequirePackage;
        
        /// <summary>
        /// Needs taken from the package: the material count and its table item, plus gold and cash
        /// amounts. All are zero or null after clearing.
        /// </summary>
        private int                     m_iNeedRequireItemCount;
        private Item                    m_pNeedItem;
        private int                     m_iNeedGoldCount;
        private int                     m_iNeedCashCount;
        /// <summary>
        /// -1 means no target; both IsIn and the setter compare against this value.
        /// </summary>
        private long                    m_iTargetNumber = -1;


        /// <summary>
        /// How many of the material the player owns; 0 when none was found.
        /// </summary>
        public int MyRequireItemCount
        {
            get
            {
                if(m_pResourceItem != null)
                {
                    return m_pResourceItem.ItemCount;
                }

                return 0;
            }
        }

        public int NeedCashCalue
        {
            get
            {
                return this.m_iNeedCashCount;
            }
        }

        public Item Resource
        {
            get
            {
                return m_pNeedItem;
            }
        }

        public int NeedGoldValue
        {
            get
            {
                return this.m_iNeedGoldCount;
            }
        }

        public int NeedRequireItemCount
        {
            get
            {
                return this.m_iNeedRequireItemCount;
            }
        }

        public PackageTableInfor NeedRequireItem
        {
            get { return this.m_pRequirePackage; }
        }

        /// <summary>
        /// 0 when the player owns none of the material.
        /// </summary>
        public long MyRequireItemUniqueNumber
        {
            get
            {
                if (m_pResourceItem != null)
                {
                    return m_pResourceItem.UniqueNumber;
                }

                return 0;
            }
        }

        /// <summary>
        /// Reading this can clear the selection. If neither the inventory nor the hero's equipment
        /// holds the item any longer, TargetNumber is set to -1, which wipes the costs and raises
        /// CHNAGED_TRANSCENDENCE_TARGET.
        /// </summary>
        public Item Target
        {
            get
            {
                if(m_pTargetItem != null)
                {
                    if(IContents.MyInven.IsInItem(m_pTargetItem.UniqueNumber) == true ||
                       IContents.MyHero.FindEquipItem(m_pTargetItem.UniqueNumber) != null)
                    {
                        return this.m_pTargetItem;
                    }
                    else
                    {
                        this.TargetNumber = -1;
                    }
                }

                return null;
            }
        }

        public long TargetNumber
        {
            get
            {
                return this.m_iTargetNumber;
            }

            set
            {
                // Assigning the current value does nothing and raises no event.
                if (m_iTargetNumber != value)
                {
					this.m_iTargetNumber = value;

                    if (this.m_iTargetNumber > -1)
                    {
                        // The inventory is searched first, and the hero's equipped items only when
                        // the item is not found there, so an equipped item can also be chosen.
                        var target = IContents.MyInven.FindItem(m_iTargetNumber);
                        if (target == null)
                        {
                            target = IContents.MyHero.FindEquipItem(m_iTargetNumber);
                        }

                        this.m_pTargetItem = target;
                        // If neither search finds the item, m_pTargetItem is null and
                        // UpdateRequireItem returns before touching any cost.
                        this.UpdateRequireItem();

                    }
                    else
                    {
                        // Any negative value clears the target and every cost before the event is
                        // raised.
                        m_pRequirePackage = null;
                        m_pTargetItem = null;
                        m_iNeedRequireItemCount = 0;
                        m_iNeedGoldCount = 0;
                        m_iNeedCashCount = 0;
                    }

                    // Raised both when a target is set and when it is cleared.
                    IronUI.UIEvent.Send(IronEvent.CHNAGED_TRANSCENDENCE_TARGET);                
                }            
            }
        }

        /// <summary>
        /// Replaces the owned-material reference with the inventory lookup for p_number; the result
        /// is null when the inventory has none.
        /// </summary>
        private void UpdateResource(int p_number)
        {
            this.m_pResourceItem = null;
            this.m_pResourceItem = IContents.MyInven.FindItem(p_number);
        }

        private void UpdateRequireItem()
        {
            if(m_pTargetItem == null)
            {
                return;
            }        

            // A fresh package is created before the table lookup, so when no upgrade row matches
            // the item, the package stays empty and the method returns without setting any cost.
            this.m_pRequirePackage = new PackageTableInfor();

            ResItemUpgrade requirePackage = ResourceManager.instance.GetResItemUpgrade((item_type)m_pTargetItem.Table.eType, m_pTargetItem.ResItem.EquipType, (ITEM_GRADE)m_pTargetItem.Grade);
            if (requirePackage == null)
            {
                return;
            }

            this.m_pRequirePackage.SetPackage(requirePackage);

            if(m_pRequirePackage != null)
            {
                // Gold comes from NeedGold on the package, which is why the gold bundle below does
                // nothing.
                this.m_iNeedGoldCount = this.m_pRequirePackage.NeedGold;                

                for(int z = 0; z < m_pRequirePackage.ItemPackageList.Count; z++)
                {
                    PackageTableInfor.Bundle require = this.m_pRequirePackage.ItemPackageList[z];

                    // Bundle indexes 1 and 2 are currencies, and any other index is an item table
                    // number. Example: bundles (1, 500), (2, 30) and (4001, 3) give a cash need of
                    // 30, material item 4001 and a material count of 3, while gold is taken from
                    // NeedGold.
                    switch(require.index)
                    {
                        case 1://골드
                            break;
                        case 2://캐쉬
                            this.m_iNeedCashCount = require.count;
                            break;
                        default:
                            this.m_pNeedItem = new TableItem(require.index);
                            this.UpdateResource(require.index);
                            // If the package lists several material bundles, the last one
                            // processed sets the material.
                            m_iNeedRequireItemCount = require.count;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// True only when p_number is the current target's unique number; -1 matches while nothing
        /// is selected.
        /// </summary>
        public bool IsIn(long p_number)
        {
            if(m_iTargetNumber == p_number)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Goes through the setter and then sends the change event itself, so listeners are
        /// notified even when no target was set.
        /// </summary>
        public void HideResultWindow()
        {
            this.TargetNumber = -1;
            IronUI.UIEvent.Send(IronEvent.CHNAGED_TRANSCENDENCE_TARGET);
        }

        /// <summary>
        /// Outside the tutorial, the lobby is flagged for refresh, the target's ability takes the
        /// transcendence step and its maximum enchant count is recomputed. The result window event
        /// is sent in both modes.
        /// </summary>
        public void TranscendenceAcknowledgment()
        {
            if (IContents.IsTutorialTranscendence == false)
            {
                ToolSingleton<IContents>.ByInstance.IsLobbyUpdate = true;

                this.Target.Ability.TransAction();

                Target.UpdateMaxInchantCount();
                IronUI.UIEvent.Send(IronEvent.UPDATE_ACCOUNT_INFOR);
            }
            IronUI.UIEvent.Send(IronEvent.SHOW_TRANSCENDENCE_RESULT);
        }

        /// <summary>
        /// Does nothing unless there is a target the player still owns.
        /// </summary>
        public void TranscendenceButtonClick()
        {
            if (Target == null)
            {
                return;
            }

            // The block event is sent before any check, so it is also sent when a check below
            // stops the click.
            IronUI.UIEvent.Send(IronEvent.SHOW_REINFORCE_WINDOW_BLOCK);

            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

            if (m_pRequirePackage != null)
            {
                if (IContents.IsTutorialTranscendence == false)
                {
                    // Checks the bundles in package order and stops at the first shortfall with
                    // its message. The tutorial skips every cost check.
                    for (int z = 0; z < m_pRequirePackage.ItemPackageList.Count; z++)
                    {
                        PackageTableInfor.Bundle require = this.m_pRequirePackage.ItemPackageList[z];

                        switch (require.index)
                        {
                            case 1://골드
                                if (IContents.Account.MyGold < m_pRequirePackage.NeedGold)
                                {
                                    //골드가 부족합니다.
                                    IronUI.MessageBox.ShowSystemMessage(4013);
                                    return;
                                }
                                break;
                            case 2://캐쉬
                                if (IContents.Account.MyCash < require.count)
                                {
                                    //트랜스 포인트가 부족합니다.
                                    IronUI.MessageBox.ShowSystemMessage(219);
                                    return;
                                }
                                break;
                            default:
                                Item item = IContents.MyInven.FindItem(require.index);
                                if (item == null)
                                {
                                    //아이템이 부족합니다.
                                    IronUI.MessageBox.ShowSystemMessage(252);
                                    return;
                                }
                                else
                                {
                                    // Gold is checked here as well, so a package without a gold
                                    // bundle still requires NeedGold.
                                    if (IContents.Account.MyGold < m_pRequirePackage.NeedGold)
                                    {
                                        //골드가 부족합니다.
                                        IronUI.MessageBox.ShowSystemMessage(4013);
                                        return;
                                    }

                                    // Example: a need of 3 with 2 owned stops here; with 3 owned
                                    // the check passes.
                                    if (item.ItemCount < require.count)
                                    {
                                        //아이템이 부족합니다.
                                        IronUI.MessageBox.ShowSystemMessage(252);
                                        return;
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // Outside the tutorial, only an item whose enchant level has reached its maximum can
            // transcend; otherwise a system message is shown and nothing is sent.
            if (Target.EnchantLevel == Target.MaxInchantCount ||
                IContents.IsTutorialTranscendence == true)
            {
                OnClickTranscendanceButton();
            }
            else
            {
                IronUI.MessageBox.ShowSystemMessage(228);
            }

        }


        /// <summary>
        /// Outside the tutorial, a locked item is refused with a localized message before any state
        /// changes.
        /// </summary>
        void OnClickTranscendanceButton()
        {
            if(IContents.IsTutorialTranscendence == false)
            {
                if(Target.IsLock == true)
                {
                    IronUI.MessageBox.ShowSystemMessage(Localization.Get("963"), false);
                    return;
                }

                // Set before the send, and set even when no network manager exists.
                ToolSingleton<IContents>.ByInstance.DrawSequenceProcessingNow = true;

                if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
                {
                    JalmeRia.Protocol.Request.Builder task = JalmeRia.Protocol.Request.CreateBuilder();
                    // The target's unique number is sent as the item index of the upgrade request.
                    task.ItemIdx = (int)TargetNumber;

                    MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(JalmeRia.Protocol.MsgID.Msg_UpgradeItem, task, 1.0f);
                }
            }
            else
            {
                TranscendenceTutorialItemUpgrade();
            }
        }

        /// <summary>
        /// Tutorial path: updates the inventory copy of the target in place and reports success
        /// with no server round trip. An equipped target that is not in the inventory is not
        /// updated, but success is still sent.
        /// </summary>
        private void TranscendenceTutorialItemUpgrade()
        {
            Item sendItem = Target;
            Item source = IContents.MyInven.FindItem(sendItem.UniqueNumber);
            if (source != null)
            {
                source.UpdateTranscendenceTutorialItem(source as InventoryItem, true);
            }

            IronUI.UIEvent.Send(IronEvent.SUCCESS_ITEM_TRANSCENDENCE);
        }

        //--------------------------------------------------------------------------------------------------------------------------

        public void Clear()
        {
            // Resets the target and the costs directly without the setter, so no change event is
            // raised; RemoveTarget below is the variant that notifies.
            this.m_iTargetNumber = -1;
            this.m_pTargetItem = null;

            this.m_pRequirePackage = null;

            this.m_iNeedRequireItemCount = 0;
            this.m_pNeedItem = null;
            this.m_iNeedGoldCount = 0;
            this.m_iNeedCashCount = 0;
        }

        public void RemoveTarget()
        {
            // Goes through the setter, so the change event fires when a target was set.
            this.TargetNumber = -1;
        }
    }
}
