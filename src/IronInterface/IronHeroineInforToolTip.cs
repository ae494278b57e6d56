/*
 * Shows a tooltip with a heroine's class name, level, attack number, grade, account name,
 * equipment, quick-slot skills and 3D character. The SHOW_HEROINE_DETAIL_TOOL_TIP event stores the
 * heroine and inserts the tooltip as a layer. Filling in the view happens later, when
 * OnChangedLayerNumber reports 0, which also shows the inventory background and turns the viewer
 * on. OnRemoveLayer turns the viewer off again and hides the tooltip. A detail-numbers panel
 * starts hidden and is toggled by ShowDetailInformation, which refreshes the numbers only when it
 * opens.
 */
using UnityEngine;
using System.Collections.Generic;

namespace IronInterface
{
	internal class IronHeroineInforToolTip : IronVisibleBase
	{
		private const string ClassName = "ClassName";
		private const string LevelLabel = "LevelLabel";
		private const string DetailNumberWindow = "DetailNumberWindow";
		private const string DetailPanel = "DetailPanel";
		private const string SkillInfor = "SkillInfor";
		private const string AccountName = "AccountName";
        private const string CurrentGrade = "CurrentGrade";
        private const string AttackAbilitySymbolNumber = "AttackAbilitySymbolNumber";
        
        /// <summary>
        /// Set only from the show event, and only to a non-null heroine; while it is null, layer
        /// changes and detail refreshes do nothing.
        /// </summary>
        private QuaroRo.Heroine m_pCurrentHeroine;
		/// <summary>
		/// Maps each equipment slot to its child object name; filled in the constructor so the
		/// values exist before Awake registers them.
		/// </summary>
		private Dictionary<QuaroRo.EquipSlotDefine, string> m_pEquipSlotName = new Dictionary<QuaroRo.EquipSlotDefine, string>();

		public IronHeroineInforToolTip() 
			: base(IronInterface.HandlerType.LobbyScene_Heroine_Infor_ToolTip)
		{
            // Eleven slots are mapped; a repeated key would make Dictionary.Add throw an
            // ArgumentException.
            m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.HELMET, "HelmetIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.EARRING, "EarringIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.ARMOR, "ArmorIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.NECKLACE, "NecklaceIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.LEG, "LegIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.UNDERWEAR, "UnderwearIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.RING, "RingIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.GLOVES, "GlovesIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.MAIN_WEAPON, "RightHandIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.SUB_WEAPON, "LeftHandIconSlot");
			m_pEquipSlotName.Add(QuaroRo.EquipSlotDefine.R_SUMMON, "SummonIconSlot1");
		}

		override protected void Start()
		{
			base.Start();
			
			// The detail window starts hidden so the first ShowDetailInformation call opens it.
			Hide(DetailNumberWindow);
		}

		override protected void Awake()
		{
			base.Awake();

			AddName(ClassName);
			AddName(LevelLabel);
			AddName(DetailNumberWindow);
			AddName(DetailPanel);
			AddName(AccountName);
            AddName(AttackAbilitySymbolNumber);
            AddName(CurrentGrade);

			// SkillInfor is registered as a group whose members UpdateHeroine reads by position.
			AddGroupName(SkillInfor);

			// Registers every slot name so UpdateEquipment can find each slot's icon by name.
			foreach( string key in m_pEquipSlotName.Values )
			{
				AddName(key);
			}

			BuildName();
		}

		public void ShowDetailInformation()
		{
	 		csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_DETAIL_INFO_POPUP);

			// The sound plays on both open and close, and the numbers are refreshed only on
			// opening, so an open panel keeps the values it had when it was opened.
			if( true == IsShow(DetailNumberWindow) )
			{
				Hide(DetailNumberWindow);
			}
			else
			{
				Show(DetailNumberWindow);

				UpdateHeroineDetailNumbers();
			}
		}

		private void UpdateHeroineDetailNumbers()
		{
			if( null != m_pCurrentHeroine )
			{
				IronHeroineDetailStat detailStat = GetObjectComponent<IronHeroineDetailStat>(DetailPanel);
				if( null != detailStat )
				{
					detailStat.UpdateHeroineDetailNumbers(m_pCurrentHeroine.Ability);				
				}
			}
		}

		public void CloseButtonClick()
		{
            IronLayer.DeleteTopLayer();
		}

		override public void EscapeKeyDown()
		{
            IronLayer.DeleteTopLayer();
		}

		override public void OnChangedLayerNumber( int p_number )
		{
			if( 0 == p_number )
			{
                // Without a stored heroine, a layer-0 notification neither shows nor fills the
                // tooltip.
                if (null != m_pCurrentHeroine)
                {
                    if (null != csLobbyManager.instance)
                    {
                        csLobbyManager.instance.ShowInvenBG();
                    }
					// Paired with ActiveViewer(false) in OnRemoveLayer.
					IContents.ActiveViewer(true);
                    Show();
					UpdateHeroine();
                }
			}
		}

		private void UpdateHeroine()
		{
			ChangedLabelText(ClassName, m_pCurrentHeroine.Name);
			ChangedLabelText(LevelLabel, m_pCurrentHeroine.m_heroLevel.ToString());
            ChangedLabelText(AttackAbilitySymbolNumber, m_pCurrentHeroine.Ability.Apoint.ToString());

            // The grade number completes the sprite name, so for example Grade 3 gives
            // "0429_rank_3".
            string gradeImg = string.Format("0429_rank_{0}", m_pCurrentHeroine.Grade);
            ChangedSpriteImage(CurrentGrade, gradeImg);

            // A null or empty account name hides the label instead of showing blank text.
            if (false == string.IsNullOrEmpty(m_pCurrentHeroine.AccountName))
            {
                Show(AccountName);
                ChangedLabelText( AccountName, m_pCurrentHeroine.AccountName );
            }
            else
            {
                Hide(AccountName);
            }

            UpdateEquipment(m_pCurrentHeroine.Equip);

            // Quick-slot index i goes to the i-th object of the SkillInfor group, from 0 up to MAX
            // minus one; an index whose group object is not an IronSkillIcon is skipped.
            for (int i = 0; i < (int)IContents.QuickSlotType.MAX; ++i)
            {
                IronSkillIcon skillIcon = GetGroupOrderObject(SkillInfor, i) as IronSkillIcon;

                if (null != skillIcon)
                {
                    skillIcon.OnDataFlow(m_pCurrentHeroine.SkillInfor.FindQuickSlot(i));
                }
            }

			Update3DVisual();
		}

		private void Update3DVisual()
        {           
            // Without a game manager the 3D character is not updated, while the labels and icons
            // above stay filled.
            if( null != csSceneMgr.instance.GetGameManager() )
            {
                csSceneMgr.instance.GetGameManager().OnVisibleCharacter( m_pCurrentHeroine );
            }
		}

        private void UpdateEquipment(QuaroRo.Equipment p_equip)
        {
            Dictionary<QuaroRo.EquipSlotDefine, string>.Enumerator iter = m_pEquipSlotName.GetEnumerator();
            while (true == iter.MoveNext())
            {
                // An occupied slot fills its IronIcon with the equipped item; an empty slot is
                // handled through its IronEquipmentIcon.
                if (true == p_equip.CurrentList.ContainsKey(iter.Current.Key))
                {
                    IronIcon icon = GetObjectComponent<IronIcon>(iter.Current.Value);
                    if (null != icon)
                    {
                        QuaroRo.EquipmentItem item = p_equip.CurrentList[iter.Current.Key];

                        icon.OnDataFlow(item);
                    }
                }
                else
                {
                    IronEquipmentIcon icon = GetObjectComponent<IronEquipmentIcon>(iter.Current.Value);
                    if (null != icon)
                    {
                        KeyValuePair<QuaroRo.EquipSlotDefine, string> currentValue = iter.Current;

                        // An empty sub-weapon slot shows the main weapon when IsTwoHand holds for
                        // that weapon's EquipSlotNumber, and SetChangedEquipInfor records that
                        // item against SUB_WEAPON; otherwise the slot is cleared.
                        if (currentValue.Key == QuaroRo.EquipSlotDefine.SUB_WEAPON)
                        {
                            if (true == p_equip.CurrentList.ContainsKey(QuaroRo.EquipSlotDefine.MAIN_WEAPON))
                            {
                                QuaroRo.EquipmentItem item = p_equip.CurrentList[QuaroRo.EquipSlotDefine.MAIN_WEAPON];
                                if (true == IsTwoHand(item.Table.EquipSlotNumber))
                                {
                                    icon.OnDataFlow(item);

                                    icon.SetChangedEquipInfor(QuaroRo.EquipSlotDefine.SUB_WEAPON, item);
                                }
                                else
                                {
                                    icon.ClearSlot(iter.Current.Key);
                                }
                            }
                            else
                            {
                                icon.ClearSlot(iter.Current.Key);
                            }
                        }
                        else
                        {
                            // Every other empty slot is cleared.
                            icon.ClearSlot(iter.Current.Key);
                        }
                    }
                }
            }
        }

		override public void OnRemoveLayer()
		{
			// Turns off the viewer that OnChangedLayerNumber turned on before hiding.
			IContents.ActiveViewer(false);
			Hide();
		}

		override public void OnEventProcess( IronUIEvent p_objEvent )
		{
			IronEvent type = p_objEvent.Type;
			switch( type )
			{
			case IronEvent.SHOW_HEROINE_DETAIL_TOOL_TIP:
				{
					// An event of another type, or one without a heroine, is ignored, so the
					// stored heroine and the layers stay as they were.
					IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip objEvent = p_objEvent as IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip;
					if( null != objEvent ) 
					{
						if( null != objEvent.HeroineInfor )
						{
							m_pCurrentHeroine = objEvent.HeroineInfor;

                            // Inserts the layer only; the view is filled in OnChangedLayerNumber.
                            IronLayer.InsertLayer(this);
						}
					}
				}
				break;
			}
		}
	}
}
