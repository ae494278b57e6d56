/*
 * Shows one item slot in the upgrade inventory grid and turns clicks on it into selection changes
 * for the current upgrade mode. OnDataFlow stores the item, enables or disables the button and
 * calls CheckCorver. CheckCorver sets the EquipStatus, CheckMark and UnAbleMark overlays and
 * m_bAction, based on the item's position type, IContents.MyInven.UpgradeMode and whether the
 * matching reinforce, option, transcendence or evolution info already holds the item. Start
 * subscribes to the change events, and OnEventProcess reruns CheckCorver on each, so every icon
 * keeps up with selections made elsewhere. OnInsertIcon reads the m_bAction that CheckCorver last
 * set, so a click toggles correctly only after CheckCorver has run for the current state.
 */
using UnityEngine;

namespace IronInterface
{
    /// <summary>
    /// One cell of an IronReinforceIconLine row; it holds at most one item, and null data means an
    /// empty, unclickable cell.
    /// </summary>
    public class IronReinforceIcon : IronIcon
    {

        /// <summary>
        /// True means a click adds or sets this item for the current mode. False means the item is
        /// already held there, so the click removes it or clears the target. CheckCorver rewrites
        /// it on every refresh.
        /// </summary>
        bool m_bAction = true;
        //운영 객체
        bool m_bCancelClick = false;
        /// <summary>
        /// The item shown by this cell, or null for an empty cell; CheckCorver and OnInsertIcon
        /// both return early on null.
        /// </summary>
        QuaroRo.Item m_pTarget = null;
        /// <summary>
        /// Index 1 marks the reinforce Target itself and selected inventory items in option and
        /// transcendence modes; index 0 marks the other items held by ReinforceInfor.
        /// </summary>
        string[] CheckMarkSprite = { "0324_check_mark", "0506_select" };
        //이름
        const string UnAbleMark = "UnAbleMark";
        const string CheckMark = "CheckMark";
        const string EquipStatus = "EquipStatus";
        //이니셜
        protected override void Awake()
        {
            AddName(UnAbleMark);
            AddName(CheckMark);
            AddName(EquipStatus);
            base.Awake();
        }
        void Start()
        {
            // Every event subscribed here reaches OnEventProcess.
            Collector.Current.AddCatchEvent(IronEvent.CHNAGED_REINFORCE_TARGET, this);
            Collector.Current.AddCatchEvent(IronEvent.CHNAGED_REINFORCE_RESOURCE, this);
            Collector.Current.AddCatchEvent(IronEvent.CHNAGED_UPGRADE_INFOR, this);
            Collector.Current.AddCatchEvent(IronEvent.CHANGED_UPGRADE_MODE, this);

            Collector.Current.AddCatchEvent(IronEvent.CHNAGED_TRANSCENDENCE_TARGET, this);
            Collector.Current.AddCatchEvent(IronEvent.CHNAGED_EVOLUTION_TARGET, this);
            Collector.Current.AddCatchEvent(IronEvent.UPDATE_INVENTORY_ICON, this);

            // The click handler is attached in code, so OnInsertIcon runs on click without a
            // handler set up in the scene.
            UIEventTrigger trigger = gameObject.AddComponent<UIEventTrigger>();
            if (trigger != null)
            {
                trigger.onClick.Add(new EventDelegate(OnInsertIcon));
            }
            // All overlays start hidden until OnDataFlow supplies an item and CheckCorver decides
            // which to show.
            Hide(UnAbleMark);
            Hide(CheckMark);
            Hide(EquipStatus);
            HideScale(AttrImage);
        }
        //값이 들어올때
        public override void OnDataFlow(UIData p_data)
        {
            base.OnDataFlow(p_data);
            // Any data that is not a QuaroRo.Item, null included, takes the empty-cell path below.
            QuaroRo.Item item = p_data as QuaroRo.Item; 
            if (item != null)
            {
                m_pTarget = item;
                UIButton Button= GetComponent<UIButton>();
                if (Button != null)
                {
                    Button.isEnabled = true;
                }
                Show(Background);
                // Runs after m_pTarget is set, because CheckCorver returns at once while it is
                // null.
                CheckCorver();
                
            }
            else if(item==null)
            {
                // Clearing m_pTarget also makes later events and clicks do nothing for this cell
                // until new data arrives.
                m_pTarget = null;
                UIButton Button = GetComponent<UIButton>();
                if (Button != null)
                {
                    Button.isEnabled = false;
                }
                Hide(UnAbleMark);
                Hide(CheckMark);
                Hide(EquipStatus);
                Hide(Background);
            }
            
        }
        /// <summary>
        /// Recomputes overlays and m_bAction for the current item. Equipped items always show
        /// EquipStatus, and inventory items always hide it. In each mode, an item held by that
        /// mode's info object shows CheckMark and gets m_bAction false; otherwise CheckMark is
        /// hidden and m_bAction is true. Position types other than Equip and Inven change nothing.
        /// Unknown upgrade modes also change nothing beyond the EquipStatus and UnAbleMark lines
        /// set before the inner switch.
        /// </summary>
        void CheckCorver()
        {
            if (m_pTarget == null)
            {
                return;
            }
            switch (m_pTarget.PosType)
            {
                case QuaroRo.IconPositionType.Equip:
                    {
                        Show(EquipStatus);
                        Hide(UnAbleMark);
                        switch (IContents.MyInven.UpgradeMode)
                        {
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow:
                                {
                                    // An equipped item that is not yet held gets UnAbleMark once
                                    // any reinforce Target is set. That blocks its clicks, so
                                    // equipped items can be picked only while no target exists.
                                    if (IContents.MyInven.ReinforceInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                        if (IContents.MyInven.ReinforceInfor.Target != null)
                                        {
                                            Show(UnAbleMark);
                                        }
                                        else
                                        {
                                            Hide(UnAbleMark);
                                        }
                                    }
                                }
                                break;
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_BaseInforWindow:
                                {
                                    if (IContents.MyInven.OptionInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                    }
                                }
                                break;
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow:
                                {
                                    if (IContents.MyInven.TransInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                        Hide(UnAbleMark);
                                    }
                                }
                                break;
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_EvolutionWindow:
                                {
                                    if (IContents.MyInven.EvolutionInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                        // An item whose table ReinforceNextIndex is 0 is marked
                                        // unable and cannot be clicked in evolution mode. The
                                        // inventory branch below applies the same rule.
                                        if (m_pTarget.Table.ReinforceNextIndex == 0)
                                        {
                                            Show(UnAbleMark);
                                        }
                                        else
                                        {
                                            Hide(UnAbleMark);
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    }
                case QuaroRo.IconPositionType.Inven:
                    {
                        Hide(EquipStatus);
                        // UnAbleMark is cleared up front; among the inventory cases, only
                        // evolution mode can show it again.
                        Hide(UnAbleMark);
                        switch (IContents.MyInven.UpgradeMode)
                        {
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow:
                                {
                                    if (IContents.MyInven.ReinforceInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        // Returns before CheckMark and m_bAction are touched, so
                                        // both keep the values set by the previous refresh.
                                        if (myItem == null)
                                        {
                                            return;  
                                        }
                                        Show(CheckMark);
                                        // Picks the sprite by identity. For example, if this
                                        // item's unique number equals ReinforceInfor.Target's,
                                        // index 1 is used; any other held item gets index 0.
                                        // MakePixelPerfect then resizes the NGUI sprite to the new
                                        // image.
                                        if (IContents.MyInven.ReinforceInfor.Target.UniqueNumber.Equals(myItem.UniqueNumber))
                                        {
                                            ChangedSpriteImage(CheckMark, CheckMarkSprite[1]);
                                            GetObjectComponent<UISprite>(CheckMark).MakePixelPerfect();
                                        }
                                        else
                                        {
                                           ChangedSpriteImage(CheckMark, CheckMarkSprite[0]);
                                           GetObjectComponent<UISprite>(CheckMark).MakePixelPerfect();
                                        }
                                        m_bAction = false;
                                    }
                                    else
                                    {
                                        Hide(CheckMark);
                                        m_bAction = true;   
                                    }
                                }
                                break;
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_BaseInforWindow:
                                {
                                    if (IContents.MyInven.OptionInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                        ChangedSpriteImage(CheckMark, CheckMarkSprite[1]);
                                        GetObjectComponent<UISprite>(CheckMark).MakePixelPerfect();
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                    }

                                }
                                break;
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow:
                                {
                                    if (IContents.MyInven.TransInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                        ChangedSpriteImage(CheckMark, CheckMarkSprite[1]);
                                        GetObjectComponent<UISprite>(CheckMark).MakePixelPerfect();
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                        Hide(UnAbleMark);
                                    }
                                }
                                break;
                            case QuaroRo.IronItemUpgradeMode.ItemUpgrade_EvolutionWindow:
                                {
                                    if (IContents.MyInven.EvolutionInfor.IsIn(m_pTarget.UniqueNumber))
                                    {
                                        m_bAction = false;
                                        Show(CheckMark);
                                    }
                                    else
                                    {
                                        m_bAction = true;
                                        Hide(CheckMark);
                                        if (m_pTarget.Table.ReinforceNextIndex == 0)
                                        {
                                            Show(UnAbleMark);
                                        }
                                        else
                                        {
                                            Hide(UnAbleMark);
                                        }
                                    }
                                } 
                                break;
                        }
                        break;
                    }
                default:
                    {

                    }
                    break;
            }
        }

        public override void OnEventProcess(IronUIEvent p_event)
        {
            // Target, resource, mode and info changes all just rerun CheckCorver, because any of
            // them can change what this cell should show. Inventory icon updates call
            // ItemIcon_ReSetting instead.
            switch (p_event.Type)
            {
                case IronEvent.CHNAGED_REINFORCE_TARGET:
                case IronEvent.CHNAGED_REINFORCE_RESOURCE:
                case IronEvent.CHNAGED_TRANSCENDENCE_TARGET:
                case IronEvent.CHNAGED_EVOLUTION_TARGET:
                    {
                        CheckCorver();
                    }
                    break;
                case IronEvent.CHANGED_UPGRADE_MODE:
                case IronEvent.CHNAGED_UPGRADE_INFOR:
                    {
                        CheckCorver();
                    }
                    break;
                case IronEvent.UPDATE_INVENTORY_ICON: 
                    {
                        ItemIcon_ReSetting();
                    }
                    break;
            }
        }
        //아이콘이 등록 되었을 때
        public void OnInsertIcon()
        {
            // Guards run in this order: a draw sequence in progress, an empty cell, a visible
            // UnAbleMark, then the one-shot cancel flag. Only a click that passes all four plays
            // the sound or changes anything.
            if(ToolSingleton<IContents>.ByInstance.DrawSequenceProcessingNow)
            {
                return;
            }
            if (m_pTarget == null)
            {
                return;
            }
            if (IsShow(UnAbleMark))
            {
                return;
            }
            if (m_bCancelClick)
            {
                m_bCancelClick = false;
                return;
            }

            // At these tutorial steps IsCutInsert is forced false before it is tested below. Such
            // a click therefore takes the tooltip branch in reinforce, evolution and transcendence
            // modes, and the tutorial advances.
            if (IContents.TutorialStep.Equals(eTutorialStep.WeaponUpgrade_3)
                || IContents.TutorialStep.Equals(eTutorialStep.WeaponUpgrade_5)
                || IContents.TutorialStep.Equals(eTutorialStep.Transcendence_4))
            {
                IContents.MyInven.ReinforceInfor.IsCutInsert = false;
                IContents.NextTutorialStep();
            }


            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK3, false);
            // In direct-insert mode, reinforce adds or removes this item as a source, while
            // evolution and transcendence set or clear (-1) the single target. The choice depends
            // on m_bAction. Option mode selects the item whatever m_bAction is.
            if (IContents.MyInven.ReinforceInfor.IsCutInsert)
            {
                switch (IContents.MyInven.UpgradeMode)
                {
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_BaseInforWindow:
                        {
                            IContents.MyInven.OptionInfor.SelectedNumber = m_pTarget.UniqueNumber;
                        }
                        break;
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_EvolutionWindow:
                        {
                            if (m_bAction)
                            {
                                IContents.MyInven.EvolutionInfor.TargetNumber = m_pTarget.UniqueNumber;
                                csSoundMgr.instance.Play(SOUND_TYPE.UI_REINFORCE_EQUIP, false);
                            }
                            else
                            {
                                IContents.MyInven.EvolutionInfor.TargetNumber = -1L;
                            }
                           
                        }
                        break;
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow:
                        {
                            if (m_bAction)
                            {
                                IContents.MyInven.TransInfor.TargetNumber = m_pTarget.UniqueNumber;
                                csSoundMgr.instance.Play(SOUND_TYPE.UI_REINFORCE_EQUIP, false);
                            }
                            else
                            {
                                IContents.MyInven.TransInfor.TargetNumber = -1L;
                            }
                        }
                        break;
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow:
                        {
                            if (m_bAction)
                            {
                                IContents.MyInven.ReinforceInfor.AddItem(m_pTarget.UniqueNumber);
                            }
                            else
                            {
                                IContents.MyInven.ReinforceInfor.RemoveSource(m_pTarget.UniqueNumber);
                            }
                        }
                        break;
                }
            }
            else
            {
                // Without direct insert, only option mode changes a selection; the other three
                // modes open the detail tooltip for this item's unique number and leave the
                // selection as it is.
                switch (IContents.MyInven.UpgradeMode)
                {
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_BaseInforWindow:
                        {
                            IContents.MyInven.OptionInfor.SelectedNumber = m_pTarget.UniqueNumber;
                        }
                        break;
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow:
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_EvolutionWindow:
                    case QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow:
                        {
                            IronEvent_Lobby_Show_Reinforce_ToolTip_Detail.Shot(m_pTarget.UniqueNumber);
                            csSoundMgr.instance.Play(SOUND_TYPE.UI_REINFORCE_EQUIP, false);
                        }
                        break;
                }
            }

        }
    }
}
