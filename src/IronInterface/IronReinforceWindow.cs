/*
 * Drives the item upgrade window, which serves reinforce, transcendence and rune work, by reacting
 * to UI events in OnEventProcess. A SHOW_* event pushes the window onto the layer stack and shows
 * it. It fills the heroine slider once, sets the target numbers and upgrade mode on the shared
 * IContents.MyInven state through a CheckInitMode_* method, and then calls InitReinforceData. That
 * call leads to ResetWindow and OnClickTabButton, which highlight a tab button and broadcast the
 * matching inventory tab event. A successful reinforce plays the energy particles and starts a
 * 3-second coroutine that shows the result and rebuilds the window. Awake must register every
 * object name before BuildName so the later name-based lookups resolve.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronInterface
{
    /// <summary>
    /// UI window registered under the LobbyScene_Item_Reinforce_Window handler type. Its own state
    /// is only the selected tab, the heroine slot transforms and two flags; target items, the
    /// upgrade mode and the cut-insert flag live in IContents.MyInven.
    /// </summary>
    public class IronReinforceWindow : IronVisibleBase
    {
        // 강화/초월 등 필요한 아이템을 선택하는 탭의 갯수
        private const byte REINFORCE_ITEM_TYPE_TAB_MAX = 4;
        // 강화/초월 등의 아이템을 선택하는 탭의 버튼스프라이트의 갯수
        private const byte REINFORCE_SPRITE_TAB_MAX = 3;

        /// <summary>
        /// Tab button names. OnClickTabButton switches on the clicked GameObject's name against
        /// these strings, so they must equal the button object names exactly.
        /// </summary>
        private const string BtnListWeapon = "BtnListWeapon";
        private const string BtnListArmor = "BtnListArmor";
        private const string BtnListAccessary = "BtnListAccessary";
        private const string BtnListCostume = "BtnListCostume";

        /// <summary>
        /// Holds the UICenterOnChild whose onCenter callback drives ChangedHeroine, and which
        /// SELECTED_SLIDER_HEROINE re-centers.
        /// </summary>
        private const string CharacterGrid = "CharacterGrid";

        private const string MyCharacterList = "MyCharacterList";
        /// <summary>
        /// Registered as a group rather than a single name, so heroine slots are fetched by index
        /// with GetGroupOrderObject.
        /// </summary>
        private const string MyHeroine = "MyHeroine";
        private const string SourceItem = "SourceItem";
        private const string InventoryGrid = "InventoryGrid";
        private const string TranscendenceMode = "TranscendenceMode";
        private const string BaseInforMode = "BaseInforMode";
        private const string InsertCheckButton = "InsertCheckButton";
        /// <summary>
        /// Object carrying the ParticleSystem that is restarted on a successful reinforce and
        /// hidden again by ShotEvent.
        /// </summary>
        private const string Energy_EXP = "Energy_EXP";
        private const string VerticalScrollbar = "VerticalScrollbar";
        private const string ParticleGroup = "ParticleGroup";
        /// <summary>
        /// Input blocker: SetBlockCo shows it for 2 seconds, and HIDE_REINFORCE_WINDOW_BLOCK or
        /// ResetWindow hides it.
        /// </summary>
        private const string BlockPanel = "BlockPanel";

        private bool IsBolcking = false;
        /// <summary>
        /// Set to true once UpdateHeroinePush has filled the slots, so later SHOW_* events skip the
        /// refill. FIRST_SUMMON_HEROINE clears it so that the next open rebuilds the slots.
        /// </summary>
        private bool m_bHeroineListPush = false;

        /// <summary>
        /// Currently selected tab. UpdateHeroineInfor, InitList and ResetWindow read it, and
        /// OnClickTabButton compares against it to lock the tab while a reinforce target is set.
        /// </summary>
        public INVENTORY_ITEM_TAB m_eSelectedTab;
        /// <summary>
        /// Transforms of the active heroine slots, in push order. Each slot's index here equals the
        /// order number passed to SetHeroineData, so SELECTED_SLIDER_HEROINE's Order can index it
        /// directly.
        /// </summary>
        private List<Transform> m_pTransformList = new List<Transform>();
        private Dictionary<QuaroRo.EquipSlotDefine, string> m_pEquipSlotName = new Dictionary<QuaroRo.EquipSlotDefine, string>();

        /// <summary>
        /// Passes the handler type to the base class, which ties this window to its lobby handler
        /// slot.
        /// </summary>
        public IronReinforceWindow() : base(IronInterface.HandlerType.LobbyScene_Item_Reinforce_Window)
        {
        }

        private float GetColor(int p_number)
        {
            return (float)p_number / 255.0f;
        }

        /// <summary>
        /// Registers all lookup names, resolves them and sets the window's initial hidden and
        /// unsubscribed-particle state before any event arrives.
        /// </summary>
        override protected void Awake()
        {
            base.Awake();

            AddName(BtnListWeapon);
            AddName(BtnListArmor);
            AddName(BtnListAccessary);
            AddName(BtnListCostume);
            AddName(CharacterGrid);

            AddName(MyCharacterList);
            AddGroupName(MyHeroine);
            AddGroupName(SourceItem);

            foreach (string name in m_pEquipSlotName.Values)
            {
                AddName(name);
            }

            AddName(InventoryGrid);
            AddName(InsertCheckButton);
            AddName(BaseInforMode);
            AddName(TranscendenceMode);
            AddName(Energy_EXP);
            AddName(VerticalScrollbar);

            AddName(ParticleGroup);
            AddName(BlockPanel);

            // Called after every AddName and AddGroupName above, so each name used later in the
            // class is included in the build.
            BuildName();

            Hide(BlockPanel);
            // Subscribes this window to CHANGED_UPGRADE_MODE, which OnEventProcess answers by
            // showing or hiding the cut-insert check button.
            Collector.Current.AddCatchEvent(IronEvent.CHANGED_UPGRADE_MODE, this);
            // The cut-insert option starts off whenever the window awakes.
            IContents.MyInven.ReinforceInfor.IsCutInsert = false;

            UICenterOnChild character = GetObjectComponent<UICenterOnChild>(CharacterGrid);

            if (character != null)
            {
                // Whenever the character grid centers a slot, ChangedHeroine receives that slot's
                // GameObject.
                character.onCenter += ChangedHeroine;
            }
            // The energy effect and every child of ParticleGroup start inactive, and are turned on
            // only by SUCCESS_ITEM_REINFORCE.
            Hide(Energy_EXP);
            SetEnergyParticle(false);
        }
        override protected void Start()
        {
        }
        /// <summary>
        /// Maps a tab to its button name. Any value not listed, WEAPON included, falls to the
        /// weapon button.
        /// </summary>
        private string GetTabButtonName(INVENTORY_ITEM_TAB p_eTab)
        {
            switch (p_eTab)
            {
                case INVENTORY_ITEM_TAB.ARMOR: return BtnListArmor;
                case INVENTORY_ITEM_TAB.ACCESSORY: return BtnListAccessary;
                case INVENTORY_ITEM_TAB.COSTUME: return BtnListCostume;
                default: return BtnListWeapon;
            }
        }

        /// <summary>
        /// With no target, this picks the default tab: armor during the transcendence tutorial,
        /// weapon otherwise. In transcendence mode with a transcendence target, the current tab is
        /// kept. With a target, the tab follows the target item's type.
        /// </summary>
        private void ResetWindow()
        {
            // Hides the blocker so a reset never leaves the window input-blocked.
            Hide(BlockPanel);
            if (IContents.MyInven.ReinforceInfor.Target == null)
            {
                // In transcendence mode with a transcendence target, the stored tab is kept and
                // its own button is clicked again, which refreshes the sprites and the inventory
                // list without changing the selection.
                if (IContents.MyInven.UpgradeMode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow && IContents.MyInven.TransInfor.TargetNumber != -1)
                {
                    OnClickTabButton(FindObject(GetTabButtonName(m_eSelectedTab)));
                    return;
                }
                if (IContents.IsTutorialTranscendence == true)
                {
                    m_eSelectedTab = INVENTORY_ITEM_TAB.ARMOR;
                    OnClickTabButton(FindObject(BtnListArmor));
                }
                else
                {
                    m_eSelectedTab = INVENTORY_ITEM_TAB.WEAPON;
                    OnClickTabButton(FindObject(BtnListWeapon));
                }
                return;
            }

            // With a target, its item type picks the tab. Other types, such as COSTUME or INNER,
            // match no case, so no tab is clicked and m_eSelectedTab is left unchanged.
            switch (IContents.MyInven.ReinforceInfor.Target.Table.eType)
            {
                case ITEM_TYPE.WEAPON:
                    m_eSelectedTab = INVENTORY_ITEM_TAB.WEAPON;
                    OnClickTabButton(FindObject(BtnListWeapon));
                    break;
                case ITEM_TYPE.ARMOR:
                    m_eSelectedTab = INVENTORY_ITEM_TAB.ARMOR;
                    OnClickTabButton(FindObject(BtnListArmor));
                    break;
                case ITEM_TYPE.ACCESSORY:
                    m_eSelectedTab = INVENTORY_ITEM_TAB.ACCESSORY;
                    OnClickTabButton(FindObject(BtnListAccessary));
                    break;
            }
        }

        /// <summary>
        /// onCenter callback for the character grid. A null object returns early with no refresh.
        /// Otherwise the global champion index is written only when it differs from the slot
        /// number, and the inventory and base info are refreshed in both cases.
        /// </summary>
        private void ChangedHeroine(GameObject p_obj)
        {
            if (p_obj == null) return;
            IronMySliderHeroineSlot slot = p_obj.GetComponent<IronMySliderHeroineSlot>();

            if (slot != null)
            {
                if (Collector.Current.Support.HandleChampionIndex != slot.Number)
                {
                    Collector.Current.Support.HandleChampionIndex = slot.Number;
                }
            }
            UpdateHeroineInfor();
        }

        /// <summary>
        /// Re-reads the equipment list for the current tab and tells the base info panel that the
        /// heroine changed. With MAX or another unlisted tab, the inventory is not updated, but the
        /// base info still is.
        /// </summary>
        private void UpdateHeroineInfor()
        {
            IronReinforceInventory inven = GetObjectComponent<IronReinforceInventory>(InventoryGrid);

            if (inven != null)
            {

                switch (m_eSelectedTab)
                {
                    case INVENTORY_ITEM_TAB.WEAPON:
                        inven.UpdateEquipment(IronInventoryTab.Weapon);
                        break;

                    case INVENTORY_ITEM_TAB.ARMOR:
                        inven.UpdateEquipment(IronInventoryTab.Armor);
                        break;

                    case INVENTORY_ITEM_TAB.ACCESSORY:
                        inven.UpdateEquipment(IronInventoryTab.Accessory);
                        break;
                    case INVENTORY_ITEM_TAB.COSTUME:
                        inven.UpdateEquipment(IronInventoryTab.Costume);
                        break;
                }
            }

            IronItemBaseInfor infor = GetObjectComponent<IronItemBaseInfor>(BaseInforMode);

            if (infor != null)
            {
                infor.UpdateHeroineChanged();
            }
        }

        /// <summary>
        /// Ignored while a draw sequence is running. Otherwise it pops the top layer and restores
        /// the reinforce mode.
        /// </summary>
        public void CloseButtonClick()
        {
            if (ToolSingleton<IContents>.ByInstance.DrawSequenceProcessingNow) return;

            eTutorialStep step = IContents.TutorialStep;
            // At the final transcendence tutorial step, closing also clears the tutorial step and
            // opens the tutorial result window.
            if (step == eTutorialStep.Transcendence_8_End)
            {
                IContents.BlankTutorialStep();
                IContents.CheckTutorialResultWindow(true);
            }

            IronLayer.DeleteTopLayer();
            // The mode returns to reinforce on close, so that SetUpdateButton below refreshes the
            // base info buttons for reinforce mode.
            IContents.MyInven.UpgradeMode = QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow;

            IronItemBaseInfor infor = GetObjectComponent<IronItemBaseInfor>(BaseInforMode);

            if (infor != null)
            {
                infor.SetUpdateButton();
            }
        }

        /// <summary>
        /// Same as CloseButtonClick but without the tutorial-end handling: it is blocked during a
        /// draw sequence, pops the top layer, returns to reinforce mode and refreshes the base info
        /// buttons.
        /// </summary>
        public override void EscapeKeyDown ()
        {
            if (ToolSingleton<IContents>.ByInstance.DrawSequenceProcessingNow) return;

            IronLayer.DeleteTopLayer();
            IContents.MyInven.UpgradeMode = QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow;

            IronItemBaseInfor infor = GetObjectComponent<IronItemBaseInfor>(BaseInforMode);

            if (infor != null)
            {
                infor.SetUpdateButton();   
            }
        }

        public void OnClickTabButton(GameObject p_btn)
        {
            // In reinforce mode with a target chosen (TargetNumber not -1), the tab is locked.
            // Clicking any other tab shows the localized message keyed "4009" and returns before
            // anything changes. Example: with a weapon target, clicking armor gives eSelectMenu
            // ARMOR, which differs from WEAPON, so the message appears. An unrecognized name stays
            // MAX and is also refused.
            if (IContents.MyInven.UpgradeMode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow && IContents.MyInven.ReinforceInfor.TargetNumber != -1)
            {
                INVENTORY_ITEM_TAB eSelectMenu = INVENTORY_ITEM_TAB.MAX;
                switch (p_btn.name)
                {
                    case BtnListWeapon:
                        eSelectMenu = INVENTORY_ITEM_TAB.WEAPON;
                        break;
                    case BtnListArmor:
                        eSelectMenu = INVENTORY_ITEM_TAB.ARMOR;
                        break;
                    case BtnListAccessary:
                        eSelectMenu = INVENTORY_ITEM_TAB.ACCESSORY;
                        break;
                    case BtnListCostume:
                        eSelectMenu = INVENTORY_ITEM_TAB.COSTUME;
                        break;
                }
                if (m_eSelectedTab != eSelectMenu)
                {
                    IronUI.MessageBox.ShowSystemMessage(Localization.Get("4009"), false);
                    return;
                }
            }

            // Sets weapon and armor back to the unselected sprite "BtnS3" first, so only the
            // chosen button gets "BtnS4" below. The accessory button's look depends on the mode
            // and is set separately.
            ChangedSpriteImage(BtnListWeapon, "BtnS3");
            ChangedSpriteImage(BtnListArmor, "BtnS3");

            SetActiveBtnListAccessary();

			// The tab sound plays on every click that passes the lock, even when the accessory
			// button does nothing.
			csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_TAB, false, false);

            switch (p_btn.name)
            {
                case BtnListWeapon:
                    ChangedSpriteImage(BtnListWeapon, "BtnS4");
                    {
                        IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Weapon);

                        m_eSelectedTab = INVENTORY_ITEM_TAB.WEAPON;
                    }
                    break;
                case BtnListArmor:
                    ChangedSpriteImage(BtnListArmor, "BtnS4");
                    {
                        IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Armor);

                        m_eSelectedTab = INVENTORY_ITEM_TAB.ARMOR;
                    }
                    break;
                case BtnListAccessary:
                    // Accessory can be selected only outside reinforce mode. In reinforce mode the
                    // click leaves m_eSelectedTab and the inventory as they were.
                    if (IContents.MyInven.UpgradeMode != QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow)
                    {
                        ChangedSpriteImage(BtnListAccessary, "BtnS4");
                        {
                            IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Accessory);

                            m_eSelectedTab = INVENTORY_ITEM_TAB.ACCESSORY;
                        }
                    }

                    break;
                case BtnListCostume:
                    // The costume tab broadcasts and records the selection without changing any
                    // sprite.
                    IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Costume);
                    m_eSelectedTab = INVENTORY_ITEM_TAB.COSTUME;
                    break;
            }
        }

        /// <summary>
        /// Enables or disables the accessory tab by mode. In reinforce mode it gets the alternate
        /// sprite, its collider is turned off so it takes no clicks, and its label turns gray. In
        /// other modes it gets "BtnS3", its collider is turned back on, and its label uses the
        /// active color.
        /// </summary>
        private void SetActiveBtnListAccessary()
        {
            if (IContents.MyInven.UpgradeMode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow)
            {
                ChangedSpriteImage(BtnListAccessary, "1221_tab_btn_04");
                ChangedBoxCollider(FindObject(BtnListAccessary), false);
                GameObject checkObj = FindObject(BtnListAccessary).transform.FindChild("Label").gameObject; ;
                if (checkObj != null)
                {
                    ChangedLabelColor(checkObj, Color.gray);
                }
            }
            else
            {
                ChangedSpriteImage(BtnListAccessary, "BtnS3");
                ChangedBoxCollider(FindObject(BtnListAccessary), true);
                GameObject checkObj = FindObject(BtnListAccessary).transform.FindChild("Label").gameObject;
                // Active label color, with each channel divided into the 0–1 range: 255/255 = 1.0,
                // 248/255 ≈ 0.973, 216/255 ≈ 0.847, alpha 1.0.
                Color activeColor = new Color(255f/255f, 248f/255f, 216f/255f, 255f/255f);
                if (checkObj != null)
                {
                    ChangedLabelColor(checkObj, activeColor);
                }
            }
        }

        /// <summary>
        /// Re-broadcasts the inventory tab event for the current tab without touching button
        /// sprites. MAX sends nothing.
        /// </summary>
        public void InitList()
        {
            switch (m_eSelectedTab)
            {
                case INVENTORY_ITEM_TAB.WEAPON:
                    IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Weapon);
                    break;

                case INVENTORY_ITEM_TAB.ARMOR:
                    IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Armor);
                    break;

                case INVENTORY_ITEM_TAB.ACCESSORY:
                    IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Accessory);
                    break;

                case INVENTORY_ITEM_TAB.COSTUME:
                    IronEvent_Update_Reinforce_Inventory_MainTab.Shot(IronInventoryTab.Costume); 
                    break;
            }
        }

        /// <summary>
        /// Undoes what the SHOW_* events set up: clears the reinforce selection, hides the window
        /// and resets the tooltip origin from Reinforce to None.
        /// </summary>
        override public void OnRemoveLayer()
        {
            IContents.MyInven.ReinforceInfor.Clear();
            Hide();
            ToolSingleton<IContents>.ByInstance.ItemToolTip_FromPlace = ItemTooltip_FromPlace.None;
        }

        /// <summary>
        /// Walks every slot of the MyHeroine group by index. Slot i shows heroine i when that
        /// heroine exists and is active. Slots for inactive heroines and slots past the end of the
        /// list are hidden. A null heroine leaves its slot untouched.
        /// </summary>
        private void UpdateHeroinePush()
        {
            UIPanel myCharactorList = GetObjectComponent<UIPanel>(MyCharacterList);

            // 인벤토리에 있는 헤로인 리스트를 가져옴
            List<QuaroRo.Heroine> heroineList = IContents.MyHero.GetInventoryHeroineList();

            int nHeroineListCount = GetGroupCount(MyHeroine);
            for (int i = 0; i < nHeroineListCount; i++)
            {
                if (heroineList.Count > i)
                {
                    QuaroRo.Heroine hero = heroineList[i];
                    if (hero != null)
                    {
                        if (hero.IsActive == true)
                        {
                            IronMySliderHeroineSlot slot = GetGroupOrderObject(MyHeroine, i) as IronMySliderHeroineSlot;

                            if (slot != null)
                            {
                                slot.gameObject.SetActive(true);
                                // The order passed is the count of active slots pushed so far, so
                                // hidden slots leave no gaps. Example: heroines [A active, B
                                // inactive, C active] give A order 0 and C order 1, and
                                // m_pTransformList becomes [A, C].
                                slot.SetHeroineData(hero, m_pTransformList.Count);
                                slot.SetScrollViewPanel(myCharactorList);

                                m_pTransformList.Add(slot.transform);
                            }
                        }
                        else
                        {
                            IronMySliderHeroineSlot slot = GetGroupOrderObject(MyHeroine, i) as IronMySliderHeroineSlot;

                            if (slot != null)
                            {
                                slot.gameObject.SetActive(false);
                            }
                        }
                    }
                }
                else
                {
                    IronMySliderHeroineSlot slot = GetGroupOrderObject(MyHeroine, i) as IronMySliderHeroineSlot;

                    if (slot != null)
                    {
                        slot.gameObject.SetActive(false);
                    }
                }
            }

            m_bHeroineListPush = true;
        }

        /// <summary>
        /// Flips the shared cut-insert flag, then copies it into the toggle so the UI follows the
        /// stored state.
        /// </summary>
        public void OnClickCheckButton()
        {
            IContents.MyInven.ReinforceInfor.IsCutInsert = !IContents.MyInven.ReinforceInfor.IsCutInsert;
            UpdateCheckButton();
        }

        /// <summary>
        /// Writes the stored flag into the UIToggle. It does nothing when the check button has no
        /// toggle.
        /// </summary>
        private void UpdateCheckButton()
        {
            UIToggle toggle = GetObjectComponent<UIToggle>(InsertCheckButton);

            if (toggle != null)
            {
                toggle.value = IContents.MyInven.ReinforceInfor.IsCutInsert;
            }
        }

        /// <summary>
        /// Refreshes the base info buttons for the current mode, then resets the tab selection.
        /// Every SHOW_* event runs it after its CheckInitMode_* call, and the reinforce result
        /// paths run it as well.
        /// </summary>
        private void InitReinforceData()
        {
            IronItemBaseInfor infor = GetObjectComponent<IronItemBaseInfor>(BaseInforMode);

            if (infor != null)
            {
                infor.SetUpdateButton();
            }

            ResetWindow();
        }

        /// <summary>
        /// Looks up the selected item number first in the inventory, then among equipped items, and
        /// picks the tab from its type. INNER items map to the weapon tab. Only m_eSelectedTab
        /// changes here; the button is clicked later, through InitReinforceData and then
        /// ResetWindow. If the item is not found, nothing changes.
        /// </summary>
        void ForceChangeTab()
        {
            QuaroRo.Item pItem = IContents.MyInven.FindItem(IContents.MyInven.OptionInfor.SelectedNumber);

            if (pItem == null)
            {
                pItem = IContents.MyHero.FindEquipItem(IContents.MyInven.OptionInfor.SelectedNumber);
            }

            if (pItem != null)
            {
                switch (pItem.Table.eType)
                {
                    case ITEM_TYPE.WEAPON:
                        m_eSelectedTab = INVENTORY_ITEM_TAB.WEAPON;
                        break;

                    case ITEM_TYPE.ARMOR:
                        m_eSelectedTab = INVENTORY_ITEM_TAB.ARMOR;
                        break;

                    case ITEM_TYPE.ACCESSORY:
                        m_eSelectedTab = INVENTORY_ITEM_TAB.ACCESSORY;
                        break;

                    case ITEM_TYPE.INNER:
                        m_eSelectedTab = INVENTORY_ITEM_TAB.WEAPON;
                        break;

                    case ITEM_TYPE.COSTUME:
                        m_eSelectedTab = INVENTORY_ITEM_TAB.COSTUME;
                        break;
                }
                UpdateHeroineInfor();
            }
        }

        private void CheckInitMode_InReinforce()
        {
            // A non-zero InitNumber means the window was opened with an item already chosen. It is
            // moved into SelectedNumber and cleared, so the next open without one takes the else
            // branch.
            if (IContents.MyInven.OptionInfor.InitNumber != 0)
            {
                IContents.MyInven.OptionInfor.SelectedNumber = IContents.MyInven.OptionInfor.InitNumber;
                IContents.MyInven.OptionInfor.InitNumber = 0;
                // Only a positive number becomes the target; anything else becomes -1, meaning no
                // target. Example: InitNumber 42 gives TargetNumber 42, while -5 gives
                // SelectedNumber -5 and TargetNumber -1.
                IContents.MyInven.ReinforceInfor.TargetNumber = IContents.MyInven.OptionInfor.SelectedNumber > 0 ? IContents.MyInven.OptionInfor.SelectedNumber : -1;
                IContents.MyInven.UpgradeMode = QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow;
                ForceChangeTab();
            }
            else
            {
                // No preset item: the target and both numbers are cleared, target and resource
                // listeners are notified, and the tabs and inventory are reset.
                IContents.MyInven.ReinforceInfor.TargetNumber = -1;
                IContents.MyInven.OptionInfor.InitNumber = IContents.MyInven.OptionInfor.SelectedNumber = 0;

                IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_TARGET);
                IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);

                ResetWindow();
                UpdateHeroineInfor();
            }
        }
        /// <summary>
        /// Same flow as CheckInitMode_InReinforce, but the chosen number goes to TransInfor and the
        /// mode becomes transcendence.
        /// </summary>
        private void CheckInitMode_InTranscendence()
        {
            if (IContents.MyInven.OptionInfor.InitNumber != 0)
            {
                IContents.MyInven.OptionInfor.SelectedNumber = IContents.MyInven.OptionInfor.InitNumber;
                IContents.MyInven.OptionInfor.InitNumber = 0;
                IContents.MyInven.TransInfor.TargetNumber = IContents.MyInven.OptionInfor.SelectedNumber > 0 ? IContents.MyInven.OptionInfor.SelectedNumber : -1;
                IContents.MyInven.UpgradeMode = QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow;
                ForceChangeTab();
            }
            else
            {
                IContents.MyInven.TransInfor.TargetNumber = -1;
                IContents.MyInven.OptionInfor.InitNumber = IContents.MyInven.OptionInfor.SelectedNumber = 0;

                IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_TARGET);
                IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);

                ResetWindow();
                UpdateHeroineInfor();
            }
        }

        /// <summary>
        /// Sets both the transcendence and reinforce targets from the same number. Unlike the other
        /// two modes, it leaves UpgradeMode and the tab untouched when a preset item exists.
        /// </summary>
        private void CheckInitMode_InRune()
        {
            if (IContents.MyInven.OptionInfor.InitNumber != 0)
            {
                IContents.MyInven.OptionInfor.SelectedNumber = IContents.MyInven.OptionInfor.InitNumber;
                IContents.MyInven.OptionInfor.InitNumber = 0;
                IContents.MyInven.TransInfor.TargetNumber = IContents.MyInven.OptionInfor.SelectedNumber > 0 ? IContents.MyInven.OptionInfor.SelectedNumber : -1;
                IContents.MyInven.ReinforceInfor.TargetNumber = IContents.MyInven.OptionInfor.SelectedNumber > 0 ? IContents.MyInven.OptionInfor.SelectedNumber : -1;
            }
            else
            {
                IContents.MyInven.ReinforceInfor.TargetNumber = -1;
                IContents.MyInven.TransInfor.TargetNumber = -1;
                IContents.MyInven.OptionInfor.InitNumber = IContents.MyInven.OptionInfor.SelectedNumber = 0;

                IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_TARGET);
                IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);

                ResetWindow();
                UpdateHeroineInfor();
            }
        }

        /// <summary>
        /// Waits 3 seconds while the success particles started in OnEventProcess play. It then
        /// shows the result, returns to reinforce mode, announces the mode and account changes,
        /// rebuilds the window, and acknowledges the reinforce before turning the effects off.
        /// </summary>
        IEnumerator ShotEvent()
        {
            yield return new WaitForSeconds(3f);
            IronUI.UIEvent.Send(IronEvent.SHOW_REINFORCE_RESULT);

            IContents.MyInven.UpgradeMode = QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow;
            IronUI.UIEvent.Send(IronEvent.CHANGED_UPGRADE_MODE);
            IronUI.UIEvent.Send(IronEvent.UPDATE_ACCOUNT_INFOR);

            InitReinforceData();
            UpdateHeroineInfor();
            IContents.MyInven.ReinforceInfor.ReinforceAcknowledgment();

            Hide(Energy_EXP);
            SetEnergyParticle(false);
        }

        /// <summary>
        /// Passing true restarts every child ParticleSystem from time 0, then activates the first N
        /// children based on ResourceCount: 1→1, 2→2, 3–8→3, 9→4, 10→5. Any other count, 0 or above
        /// 10 included, activates none. Children already active are not turned off on this path. A
        /// count of 10 needs at least five children under ParticleGroup. Passing false deactivates
        /// every child.
        /// </summary>
        public void SetEnergyParticle(bool p_isOn)
        {
            GameObject pParicle = FindObject(ParticleGroup);
            if (p_isOn == true)
            {
                for (int i=0; i<pParicle.transform.childCount; i++)
                {
                    if (pParicle.transform.GetChild(i).gameObject.GetComponent<ParticleSystem>() != null)
                    {
                        pParicle.transform.GetChild(i).gameObject.GetComponent<ParticleSystem>().time = 0;
                        pParicle.transform.GetChild(i).gameObject.GetComponent<ParticleSystem>().Play();
                    }
                }

                switch (IContents.MyInven.ReinforceInfor.ResourceCount)
                {
                    case 1 :
                        pParicle.transform.GetChild(0).gameObject.SetActive(true);
                        break;

                    case 2 :
                        pParicle.transform.GetChild(0).gameObject.SetActive(true);
                        pParicle.transform.GetChild(1).gameObject.SetActive(true);
                        break;

                    case 3 :
                    case 4 :
                    case 5 :
                    case 6 :
                    case 7 :
                    case 8 :
                        pParicle.transform.GetChild(0).gameObject.SetActive(true);
                        pParicle.transform.GetChild(1).gameObject.SetActive(true);
                        pParicle.transform.GetChild(2).gameObject.SetActive(true);
                        break;

                    case 9  :
                        pParicle.transform.GetChild(0).gameObject.SetActive(true);
                        pParicle.transform.GetChild(1).gameObject.SetActive(true);
                        pParicle.transform.GetChild(2).gameObject.SetActive(true);
                        pParicle.transform.GetChild(3).gameObject.SetActive(true);
                        break;

                    case 10:
                        pParicle.transform.GetChild(0).gameObject.SetActive(true);
                        pParicle.transform.GetChild(1).gameObject.SetActive(true);
                        pParicle.transform.GetChild(2).gameObject.SetActive(true);
                        pParicle.transform.GetChild(3).gameObject.SetActive(true);
                        pParicle.transform.GetChild(4).gameObject.SetActive(true);
                        break;
                }
            }
            else
            {
                for (int i=0; i<pParicle.transform.childCount; i++)
                {
                    pParicle.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.FIRST_SUMMON_HEROINE:
                    m_bHeroineListPush = false;
                    break;
                case IronEvent.SUCCESS_ITEM_REINFORCE:
                    {
                        // The particle count follows ResourceCount, so it reflects the resources
                        // used in this reinforce.
                        SetEnergyParticle(true);

                        // Hiding before showing restarts Energy_EXP even if it was still visible
                        // from a previous success, and its particle time is rewound to 0 before
                        // Play.
                        Hide(Energy_EXP);
                        Show(Energy_EXP);

                        GameObject _energy = FindObject(Energy_EXP);

                        _energy.GetComponent<ParticleSystem>().time = 0;
                        _energy.GetComponent<ParticleSystem>().Play();

                        StartCoroutine(ShotEvent());
                    }
                    break;
                // A failure rebuilds the window at once, with no effects and no 3-second delay.
                case IronEvent.FAIL_ITEM_REINFORCE:
                    InitReinforceData();
                    UpdateHeroineInfor();
                    break;
                case IronEvent.SHOW_REINFORCE_WINDOW:
                    {
                        // Every open resets the champion index to 0 before the heroine slots are
                        // filled.
                        Collector.Current.Support.HandleChampionIndex = 0;

                        if (m_bHeroineListPush == false)
                        {
                            UpdateHeroinePush();
                        }

                        // The window goes onto the layer stack before it is shown. Closing through
                        // DeleteTopLayer removes it from there.
                        IronLayer.InsertLayer(this);
                        Show();

                        ToolSingleton<IContents>.ByInstance.ItemToolTip_FromPlace = ItemTooltip_FromPlace.Reinforce;

                        // The order matters: CheckInitMode_InReinforce sets the target state and
                        // mode first, so that InitReinforceData and ResetWindow choose the tab
                        // from that fresh state.
                        CheckInitMode_InReinforce();
                        InitReinforceData();

                        // When another scene requested a specific sub-screen, Action_CallUI
                        // presses the matching base info button after the frame ends.
                        if (ToolSingleton<IContents>.ByInstance.changedScene != IContents.InstanceChangedScene.None)
                        {                            
                            StartCoroutine(Action_CallUI());
                        }

                        // Broadcasts the mode so this window's own handler sets the check button's
                        // visibility for the new mode.
                        IronUIEvent.ShotEvent(IronEvent.CHANGED_UPGRADE_MODE);
                    }
                    break;
                case IronEvent.SHOW_TRANSCENDANCE_WINDOW:
                    {
                        Collector.Current.Support.HandleChampionIndex = 0;

                        if (m_bHeroineListPush == false)
                        {
                            UpdateHeroinePush();
                        }
                        IronLayer.InsertLayer(this);
                        Show();

                        ToolSingleton<IContents>.ByInstance.ItemToolTip_FromPlace = ItemTooltip_FromPlace.Reinforce;

                        // Transcendence variant of the same open sequence: transcendence target
                        // and mode first, then the tab reset.
                        CheckInitMode_InTranscendence();
                        InitReinforceData();

                        if (ToolSingleton<IContents>.ByInstance.changedScene != IContents.InstanceChangedScene.None)
                        {
                            StartCoroutine(Action_CallUI());
                        }

                        IronUIEvent.ShotEvent(IronEvent.CHANGED_UPGRADE_MODE);
                    }
                    break;
                case IronEvent.SHOW_RUNE_WINDOW:
                    {
                        Collector.Current.Support.HandleChampionIndex = 0;

                        if (m_bHeroineListPush == false)
                        {
                            UpdateHeroinePush();
                        }
                        IronLayer.InsertLayer(this);
                        Show();

                        ToolSingleton<IContents>.ByInstance.ItemToolTip_FromPlace = ItemTooltip_FromPlace.Reinforce;

                        // Rune variant: both targets are set from the preset number before the tab
                        // reset.
                        CheckInitMode_InRune();
                        InitReinforceData();

                        if (ToolSingleton<IContents>.ByInstance.changedScene != IContents.InstanceChangedScene.None)
                        {
                            StartCoroutine(Action_CallUI());
                        }

                        IronUIEvent.ShotEvent(IronEvent.CHANGED_UPGRADE_MODE);
                    }
                    break;
                case IronEvent.SHOW_REINFORCE_WINDOW_BLOCK:
                    // Started by name, so the coroutine runs SetBlockCo and blocks input for 2
                    // seconds unless HIDE_REINFORCE_WINDOW_BLOCK arrives first.
                    StartCoroutine("SetBlockCo");
                    break;
                case IronEvent.HIDE_REINFORCE_WINDOW_BLOCK :
                    Hide(BlockPanel);
                    IsBolcking = false;
                    break;
                case IronEvent.SELECTED_SLIDER_HEROINE:
                    // Acts only while the window is visible and only for an Order inside
                    // m_pTransformList; otherwise the event is ignored.
                    if (IsShow() == true)
                    {
                        IronEvent_Lobby_Selected_Slider_Heroine evt = p_objEvent as IronEvent_Lobby_Selected_Slider_Heroine;
                        if (evt != null)
                        {
                            if (m_pTransformList.Count > evt.Order)
                            {
                                Transform find = m_pTransformList[evt.Order];

                                UICenterOnChild center = GetObjectComponent<UICenterOnChild>(CharacterGrid);
                                if (center != null)
                                {
                                    center.CenterOn(find);
                                }
                            }
                        }
                    }
                    break;
                case IronEvent.CHANGED_UPGRADE_MODE:
                    {
                        // The cut-insert check button exists only outside reinforce mode, and it
                        // is synced with the stored flag whenever it is shown.
                        if (IContents.MyInven.UpgradeMode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow)
                        {
                            Hide(InsertCheckButton);
                        }
                        else
                        {
                            Show(InsertCheckButton);
                            UpdateCheckButton();
                        }
                    }
                    break;
                case IronEvent.UPDATE_REINFORCE_INVENTORY_MAINTAB:
                    // Re-applies the mode-dependent enabled or disabled look of the accessory tab
                    // whenever the inventory tab changes.
                    SetActiveBtnListAccessary();
                    break;
            }
        }
        /// <summary>
        /// Shows the blocker for 2 seconds, then hides it.
        /// </summary>
        private IEnumerator SetBlockCo()
        {
            IsBolcking = true;
            Show(BlockPanel);
            yield return new WaitForSeconds(2f);
            Hide(BlockPanel);
            IsBolcking = false;
        }
        private IEnumerator Action_CallUI()
        {
            // Waits for the end of the frame so the window opened in this frame is in place before
            // a base info button is pressed.
            yield return new WaitForEndOfFrame();

			IronItemBaseInfor infor = GetObjectComponent<IronItemBaseInfor>(BaseInforMode);

            if (infor != null)
            {
                // Maps the requested scene to a base info button: Reinforce to GoToReinforceBtn,
                // Transcendence to GoToEvolutionBtn, RunePage to GoToRuneManageBtn, Evolution to
                // GoToUpgradeBtn.
                switch (ToolSingleton<IContents>.ByInstance.changedScene)
                {
                    case IContents.InstanceChangedScene.Reinforce:
                        infor.GoToReinforceBtn();
                        break;
                    case IContents.InstanceChangedScene.Transcendence:
                        infor.GoToEvolutionBtn();
                        break;
                    case IContents.InstanceChangedScene.RunePage:
                        infor.GoToRuneManageBtn();
                        break;
					case IContents.InstanceChangedScene.Evolution:
						infor.GoToUpgradeBtn ();
						break;
                }
            }
            
            // Cleared even when no base info panel was found, so each scene request is handled
            // only once.
            ToolSingleton<IContents>.ByInstance.changedScene = IContents.InstanceChangedScene.None;
            yield return new WaitForEndOfFrame();
        }

        public void OnClickHelpButton()
        {
            // Opens the help center on the ItemReInforce contents entry, passed as an int.
            ToolSingleton<IContents>.ByInstance.CallUI_HelpCenter((int)QuaroRo.HelpContents.ItemReInforce);
        }

        public void UISlider_OnChangedValue(GameObject p_obj)
        {
            // Only the vertical scrollbar's change resets its tweens; value changes from any other
            // object are ignored.
            if (p_obj.name.Equals(VerticalScrollbar))
            {
                AllResetTween(VerticalScrollbar);
            }
        }
    }
}
