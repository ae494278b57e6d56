/*
 * Shows a tooltip popup for an inventory item, an equipped slot or a bare item-table code. A show
 * event first records the identifier, the mode and the current screen point. It then schedules a
 * delayed method 0.2 s later, which inserts this popup as a layer, fills the labels through
 * UpdateItemInfor or UpdateIconItemInfor, and positions the Head panel with UpdateAngleRound. A
 * HIDE_TOOL_TIP that arrives while a show is still pending cancels that show. Otherwise it clears
 * the identifiers and removes the layer. The main action button equips or unequips the shown item
 * depending on m_bInvenMode, which the show event set.
 */
using UnityEngine;
using QuaroRo;
using System;
using System.Collections.Generic;

namespace IronInterface
{
	public class IronInvenToolTip : IronMainPopupHeader
	{
		/// <summary>
		/// Unique number of the inventory item being shown; 0 means none, and OnButtonMainAction
		/// only equips when it is above 0.
		/// </summary>
		long m_iFeedbackNumber = 0;
		/// <summary>
		/// Equipped slot being shown; MAX means no slot, and OnButtonMainAction only unequips when
		/// it differs from MAX.
		/// </summary>
		EquipSlotDefine m_enumFeedbackNumber = EquipSlotDefine.MAX;
		/// <summary>
		/// Overwritten on each UpdateAngleRound with the Head bounds relative to the panel, then
		/// passed by ref to the constrain call.
		/// </summary>
		Bounds m_pBounds = new Bounds();
		/// <summary>
		/// True for an inventory item, false for an equipped slot; it decides equip versus remove
		/// and whether the compare tooltip is requested.
		/// </summary>
		bool m_bInvenMode = true;
		/// <summary>
		/// Captured when the show event arrives, so the delayed show places the popup where the
		/// pointer was at that moment.
		/// </summary>
		Vector3 m_vtScreenPoint = Vector3.zero;
		/// <summary>
		/// Holds five colours indexed by grade minus 1; their order in Awake therefore matters.
		/// </summary>
		List<Color> m_pGradeColorList = new List<Color>();

		/// <summary>
		/// Child object names registered in Awake; the label, sprite and scale helpers address
		/// children by these strings.
		/// </summary>
		const string ItemName = "ItemName"; // 아이템 이름
		const string VisualIcon = "VisualIcon"; // 아이콘 이미지
		const string MainAttribute = "MainAttribute"; // 메인속성 배경
		const string AttributeName = "AttributeName"; // 메인속성
		const string MainNumber = "MainNumber"; // 메인속성 이펙트
		const string ItemType = "ItemType"; // 아이템 종류
		const string ItemNeedLevel = "ItemNeedLevel"; // 아이템 제한 레벨
		const string ItemGrade = "ItemGrade"; // 아이템 등급
		const string ItemDescription = "ItemDescription"; // 아이템 설명
		const string FocusNumberGroup = "FocusNumberGroup"; // 하위 능력치 그룹
		const string NeedClassInfor = "NeedClassInfor"; // 제한 직업 정보
		const string NeedCountInfor = "NeedCountInfor"; // 조각 갯수 관련
		const string SellPrice = "SellPrice"; // 판매가격
		const string OutLine = "OutLine"; // 버튼 영역(룬)
		const string NameTag = "NameTag"; // 버튼 영역(장비 아이템)
		const string Head = "Head";

		/// <summary>
		/// Item-table code for the icon tooltip; IconToolTipVisible does nothing unless it is above
		/// 0.
		/// </summary>
		int m_iTableNumber = 0;
		/// <summary>
		/// Copied onto the built TableItem's EnchantEXP before display.
		/// </summary>
		int m_iExpValue = 0;

		public IronInvenToolTip()
			: base(HandlerType.LobbyScene_Inven_ToolTip)
		{

		}
		
		protected override void Awake()
		{
			base.Awake();

			// Every name has to be added before BuildName so that the lookups by name succeed
			// later.
			AddName(ItemName);
			AddName(ItemType);
			AddName(VisualIcon);
			AddName(MainAttribute);
			AddName(AttributeName);
			AddName(MainNumber);
			AddName(ItemNeedLevel);
			AddName(ItemGrade);
			AddName(ItemDescription);
			AddName(FocusNumberGroup);
			AddName(NeedClassInfor);
			AddName(NameTag);
			AddName(NeedCountInfor);
			AddName(OutLine);
			AddName(SellPrice);
			AddName(Head);

			BuildName();

			// Channels go through GetColor, e.g. 120 becomes 120/255 ≈ 0.471; this first entry
			// belongs to grade 1.
			m_pGradeColorList.Add(new Color(GetColor(120), GetColor(105), GetColor(94)));
			m_pGradeColorList.Add(new Color(GetColor(33), GetColor(139), GetColor(13)));
			m_pGradeColorList.Add(new Color(GetColor(41), GetColor(105), GetColor(142)));
			m_pGradeColorList.Add(new Color(GetColor(124), GetColor(41), GetColor(121)));
			m_pGradeColorList.Add(new Color(GetColor(150), GetColor(80), GetColor(26)));
		}

		public override void OnRemoveLayer()
		{
			// Clears the shared visibility flag that OnChangedLayerNumber set to true when the
			// popup came up.
			Collector.Current.Support.VisibleToolTip = false;

			m_bInvenMode = false;
			Hide();
			// Also closes the selector and compare popups so they do not outlive this tooltip.
			IronUIEvent.ShotEvent(IronEvent.HIDE_INVENTORY_SELECTOR);
			IronUIEvent.ShotEvent(IronEvent.HIDE_COMPARE_TOOL_TIP);
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		void OnClick()
		{
			IronLayer.DeleteTopLayer();
		}

		public override void OnChangedLayerNumber(int p_number)
		{
			// Only layer number 0 shows the tooltip and raises the flag; other numbers leave the
			// current state untouched.
			if (p_number == 0)
			{
				Collector.Current.Support.VisibleToolTip = true;

				Show();
			}
		}

		public void OnButtonMainAction()
		{
			if (m_bInvenMode)
			{
				if (m_iFeedbackNumber > 0)
					IContents.MyHero.AddEquipItem(Collector.Current.Support.HandleChampionIndex, m_iFeedbackNumber);

			}
			else
			{
				if (m_enumFeedbackNumber != EquipSlotDefine.MAX)
					IContents.MyHero.RemoveEquipItem(Collector.Current.Support.HandleChampionIndex, m_enumFeedbackNumber);
			}

			// The layer is removed in both modes, even when no equip or unequip call was made.
			IronLayer.DeleteLayer(this);
		}

		public void OnReinforceAction()
		{
			IronLayer.DeleteLayer(this);
		}

		public void OnSellAction()
		{

			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);
		}

		/// <summary>
		/// Sets the type label from the item type and then the slot; any type/slot pair not listed
		/// leaves the label as the previous item set it.
		/// </summary>
		void UpdateItemTypeString(Item p_obj)
		{
			switch (p_obj.Table.eType)
			{
		
				case ITEM_TYPE.INNER:
					switch (p_obj.Table.EquipSlotNumber)
					{

						case ITEM_EQUIP_SLOT.NONE: // 이너								
							ChangedLabelText(ItemType, Localization.Get("16"));
							break;
					}
					break;

				case ITEM_TYPE.ACCESSORY:
					switch (p_obj.Table.EquipSlotNumber)
					{

						case ITEM_EQUIP_SLOT.NECKLACE: // 목걸이
							ChangedLabelText(ItemType, Localization.Get("17"));
							break;

						case ITEM_EQUIP_SLOT.EARRING: // 귀걸이
							ChangedLabelText(ItemType, Localization.Get("18"));
							break;

						case ITEM_EQUIP_SLOT.RING: // 반지
							ChangedLabelText(ItemType, Localization.Get("19"));
							break;
					}
					break;

				case ITEM_TYPE.ARMOR:
					switch (p_obj.Table.EquipSlotNumber)
					{

						case ITEM_EQUIP_SLOT.HAT: // 헬멧
							ChangedLabelText(ItemType, Localization.Get("20"));
							break;

						case ITEM_EQUIP_SLOT.JACKET: // 아머
							ChangedLabelText(ItemType, Localization.Get("21"));
							break;

						case ITEM_EQUIP_SLOT.BOOTS: // 신발
							ChangedLabelText(ItemType, Localization.Get("22"));
							break;

						case ITEM_EQUIP_SLOT.GLOVES: // 장갑
							ChangedLabelText(ItemType, Localization.Get("23"));
							break;
					}
					break;

				case ITEM_TYPE.WEAPON:
					switch (p_obj.Table.EquipSlotNumber)
					{

						case ITEM_EQUIP_SLOT.SHIELD:	// 실드
							ChangedLabelText(ItemType, Localization.Get("57"));
							break;
					
						case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
						case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
						case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
						case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
						case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
						case ITEM_EQUIP_SLOT.ONEHAND_AXE:
						case ITEM_EQUIP_SLOT.TWOHAND_AXE:
						case ITEM_EQUIP_SLOT.TWOHAND_STICK:
						case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
						case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
						case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
						case ITEM_EQUIP_SLOT.TWOHAND_BOW:
						case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
						case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
							ChangedLabelText(ItemType, Localization.Get("24"));
							break;
					}
					break;

				case ITEM_TYPE.CHANGE: // 변경 아이템
					ChangedLabelText(ItemType, Localization.Get("215"));
					break;
			
				case ITEM_TYPE.ETC: // 기타 아이템
					ChangedLabelText(ItemType, Localization.Get("216"));
					break;

				case ITEM_TYPE.COSTUME: // 코스튬 아이템
					switch (p_obj.Table.EquipSlotNumber)
					{
						case ITEM_EQUIP_SLOT.NONE: // 이너							
							// Costume entries use the overload that takes 165 plus the slot
							// string, unlike the plain slot labels above.
							ChangedLabelText(ItemType, 165, Localization.Get("16"));
							break;

						case ITEM_EQUIP_SLOT.NECKLACE: // 목걸이
							ChangedLabelText(ItemType, 165, Localization.Get("17"));
							break;

						case ITEM_EQUIP_SLOT.EARRING: // 귀걸이
							ChangedLabelText(ItemType, 165, Localization.Get("18"));
							break;

						case ITEM_EQUIP_SLOT.RING: // 반지
							ChangedLabelText(ItemType, 165, Localization.Get("19"));
							break;

						case ITEM_EQUIP_SLOT.HAT: // 헬멧
							ChangedLabelText(ItemType, 165, Localization.Get("20"));
							break;

						case ITEM_EQUIP_SLOT.JACKET: // 아머
							ChangedLabelText(ItemType, 165, Localization.Get("21"));
							break;

						case ITEM_EQUIP_SLOT.BOOTS: // 신발
							ChangedLabelText(ItemType, 165, Localization.Get("22"));
							break;

						case ITEM_EQUIP_SLOT.GLOVES: // 장갑
							ChangedLabelText(ItemType, 165, Localization.Get("23"));
							break;

						case ITEM_EQUIP_SLOT.SHIELD:	// 실드
							ChangedLabelText(ItemType, 165, Localization.Get("57"));
							break;

						case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
						case ITEM_EQUIP_SLOT.TWOHAND_SWORD:
						case ITEM_EQUIP_SLOT.ONEHAND_SWORD:
						case ITEM_EQUIP_SLOT.ONEHAND_HAMMER:
						case ITEM_EQUIP_SLOT.TWOHAND_HAMMER:
						case ITEM_EQUIP_SLOT.ONEHAND_AXE:
						case ITEM_EQUIP_SLOT.TWOHAND_AXE:
						case ITEM_EQUIP_SLOT.TWOHAND_STICK:
						case ITEM_EQUIP_SLOT.TWOHAND_REVOLVER:
						case ITEM_EQUIP_SLOT.ONEHAND_REVOLVER:
						case ITEM_EQUIP_SLOT.TWOHAND_MAGICSTAFF:
						case ITEM_EQUIP_SLOT.TWOHAND_BOW:
						case ITEM_EQUIP_SLOT.TWOHAND_LANCE:
						case ITEM_EQUIP_SLOT.TWOHAND_CROSSBOW:
							ChangedLabelText(ItemType, 165, Localization.Get("24"));
							break;
					}
					break;

				case ITEM_TYPE.RUNE:
					ChangedLabelText(ItemType, Localization.Get("26"));
					break;
			}
		}

		void UpdateItemAbilityNumber(Item p_obj,ref string finalstr)
		{
			// GetStringLine fills finalstr through the ref argument from the item's ability
			// values.
			AbilityNumbers.GetStringLine(p_obj.Ability, ref finalstr);

			// Non-empty text loses its last character, so a 10-character line becomes 9; empty or
			// null text is skipped, which avoids Remove(-1, 1).
			if(finalstr != null && finalstr != string.Empty)
			{
				int len = finalstr.Length;
				finalstr = finalstr.Remove(len - 1, 1);
			}
			
		}

		float GetColor(int p_number)
		{
			// Maps a 0–255 channel onto Unity's 0–1 range, e.g. 255 gives 1.0.
			return p_number / 255f;
		}

		/// <summary>
		/// Grade 1 maps to index 0. Grades outside 1 to 5 fall back to white.
		/// </summary>
		Color WrapingGradeSpriteColor(int p_grade)
		{
			// Grade 5 gives index 4, the last of the five entries; grade 0 gives -1 and grade 6
			// gives 5, and both fall through to white.
			int index = p_grade - 1;
			if (index >= 0 && m_pGradeColorList.Count > index)
			{
				return m_pGradeColorList[index];
			}

			return Color.white;
		}

		/// <summary>
		/// Fills the popup from table data alone: it never requests the compare tooltip, and for
		/// runes it hides the piece-count row instead of filling it.
		/// </summary>
		public void UpdateIconItemInfor(TableItem p_obj)
		{
			ChangedSpriteColor(NameTag, WrapingGradeSpriteColor(p_obj.Grade));
			ChangedLabelText(ItemName, WrapingGradeTextColor(p_obj.Name, p_obj.Grade));
			ChangedLabelText(SellPrice, Numbering(p_obj.Table.SellPriceValue));

			UpdateItemTypeString(p_obj);

			// A grade outside 1–5 leaves the ItemGrade label unchanged from the previous item.
			switch(p_obj.Grade)
			{
				case 1:
					{
						string str = Localization.Get("548");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 2:
					{
						string str = Localization.Get("549");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 3:
					{
						string str = Localization.Get("550");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 4:
					{
						string str = Localization.Get("551");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 5:
					{
						string str = Localization.Get("552");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;
			}

			// Types not listed here, such as CHANGE, keep whichever rows were visible for the
			// previous item.
			switch (p_obj.Table.eType)
			{
				case ITEM_TYPE.WEAPON:
				case ITEM_TYPE.ARMOR:
				case ITEM_TYPE.ACCESSORY:
				case ITEM_TYPE.INNER:
				case ITEM_TYPE.COSTUME:

					HideScale(NeedCountInfor);

					ShowScale(ItemNeedLevel);
					ChangedLabelText(ItemNeedLevel, 27, p_obj.Table.NeedLevel);

					

					// The class row is hidden when the requirement checks as ALL or NONE;
					// otherwise it is shown and uses format 61.
					if (IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.ALL) == true ||
						IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.NONE) == true)
					{
						HideScale(NeedClassInfor);
					}
					else
					{
						ShowScale(NeedClassInfor);
						ChangedLabelText(NeedClassInfor, 61, string.Empty);
					}
					break;

				case ITEM_TYPE.RUNE:
					HideScale(ItemNeedLevel);
					HideScale(NeedCountInfor);

					if (IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.ALL) == true ||
						IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.NONE) == true)
					{
						HideScale(NeedClassInfor);
					}
					else
					{
						ShowScale(NeedClassInfor);
						ChangedLabelText(NeedClassInfor, 61, string.Empty);
					}
					break;

				case ITEM_TYPE.ETC:
					HideScale(NeedCountInfor);
					HideScale(ItemNeedLevel);
					HideScale(NeedClassInfor);
					break;
			}

			// The icon child is optional; without an IronIcon component the icon is simply not
			// refreshed.
			IronIcon p_IconItem = GetObjectComponent<IronIcon>(VisualIcon);
			if (p_IconItem != null)
				p_IconItem.OnDataFlow(p_obj);

			string finalabilitystr = string.Empty;
			UpdateItemAbilityNumber(p_obj, ref finalabilitystr);

			// The blank line between abilities and description is added only when ability text
			// exists, so the description is never preceded by empty lines.
			if(!string.IsNullOrEmpty(finalabilitystr))
			{
				finalabilitystr += "\n";
				finalabilitystr += "\n";
			}

			// The description number is turned into a string and used as the localization key.
			finalabilitystr += Localization.Get(p_obj.Table.ItemDescription.ToString());

			ChangedLabelText(ItemDescription, finalabilitystr);
		}

		/// <summary>
		/// Fills the popup for a live Item; unlike the icon variant it also handles the compare
		/// tooltip and the rune piece counts.
		/// </summary>
		public void UpdateItemInfor(Item p_obj)
		{
			
			ChangedSpriteColor(NameTag, WrapingGradeSpriteColor(p_obj.Grade));
			ChangedLabelText(ItemName, WrapingGradeTextColor(p_obj.Name, p_obj.Grade));
			ChangedLabelText(SellPrice, Numbering(p_obj.Table.SellPriceValue));
			UpdateItemTypeString(p_obj);

			switch (p_obj.Grade)
			{
				case 1:
					{
						string str = Localization.Get("548");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 2:
					{
						string str = Localization.Get("549");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 3:
					{
						string str = Localization.Get("550");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 4:
					{
						string str = Localization.Get("551");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;

				case 5:
					{
						string str = Localization.Get("552");
						ChangedLabelText(ItemGrade, WrapingGradeTextColor(str, p_obj.Grade));
					}
					break;
			}

			switch(p_obj.Table.eType)
			{
				case ITEM_TYPE.WEAPON:
				case ITEM_TYPE.ARMOR:
				case ITEM_TYPE.ACCESSORY:
				case ITEM_TYPE.INNER:
				case ITEM_TYPE.COSTUME:

					HideScale(NeedCountInfor);

					ShowScale(ItemNeedLevel);
					ChangedLabelText(ItemNeedLevel, 27, p_obj.Table.NeedLevel);


					// The comparison against the equipped item in the same slot is requested only
					// in inventory mode, not when the shown item is already equipped.
					if(m_bInvenMode)
						IronEvent_Lobby_Show_Compare_Tool_Tip.Shot(p_obj.Table.EquipSlotNumber);

					if (IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.ALL) == true || 
						IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.NONE) == true)
					{
						HideScale(NeedClassInfor);
					}
					else
					{
						ShowScale(NeedClassInfor);
						ChangedLabelText(NeedClassInfor, 61, string.Empty);
					}
					break;

				case ITEM_TYPE.ETC:
					HideScale(NeedCountInfor);
					HideScale(NeedClassInfor);
					HideScale(ItemNeedLevel);

					// Non-equipment items have nothing to compare, so any open compare tooltip is
					// closed.
					IronUIEvent.ShotEvent(IronEvent.HIDE_COMPARE_TOOL_TIP);
					break;

				case ITEM_TYPE.RUNE:
					IronUIEvent.ShotEvent(IronEvent.HIDE_COMPARE_TOOL_TIP);

					HideScale(ItemNeedLevel);
					ShowScale(NeedCountInfor);

					if (IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.ALL) == true ||
						IContents.CheckClass(p_obj.Table.NeedClass, ITEM_USE_CLASS_TYPE.NONE) == true)
					{
						HideScale(NeedClassInfor);
					}
					else
					{
						ShowScale(NeedClassInfor);
						ChangedLabelText(NeedClassInfor, 61, string.Empty);
					}

					// Three cases follow. A found, active heroine below max grade shows format 96
					// with the count against the NeedStone of her current grade, and at max grade
					// the row is hidden. A found, inactive heroine shows format 94. No match shows
					// format 95 against AssembleInfor.NeedCount.
					QuaroRo.Heroine findheroine = IContents.MyHero.FindHeroinePiece(p_obj);

					if(findheroine != null)
					{
						if(findheroine.IsActive)
						{
							if(!findheroine.IsMaxGrade)
							{
								ChangedLabelText(NeedCountInfor, 96, p_obj.ItemCount, ResourceManager.instance.GetResHeroStars(findheroine.Grade).NeedStone);
							}
							else
							{
								HideScale(NeedCountInfor);
							}
						}
						else
						{
							ChangedLabelText(NeedCountInfor, 94, p_obj.ItemCount, ResourceManager.instance.GetResHeroStars(findheroine.Grade).NeedStone);
						}
					}
					else
					{
						ChangedLabelText(NeedCountInfor, 95, p_obj.ItemCount, p_obj.AssembleInfor.NeedCount);
					}
					break;
			}

			IronIcon p_IconItem = GetObjectComponent<IronIcon>(VisualIcon);
			if (p_IconItem != null)
				p_IconItem.OnDataFlow(p_obj);

			string finalabilitystr = string.Empty;
			UpdateItemAbilityNumber(p_obj, ref finalabilitystr);

			if (!string.IsNullOrEmpty(finalabilitystr))
			{
				finalabilitystr += "\n";
				finalabilitystr += "\n";
			}

			finalabilitystr += Localization.Get(p_obj.Table.ItemDescription.ToString());

			ChangedLabelText(ItemDescription, finalabilitystr);
		}

		/// <summary>
		/// Moves Head 200 units from the stored point toward the centre and then keeps it inside
		/// the panel, e.g. x=-350 becomes -150, x=300 becomes 100, and x=0 becomes -200.
		/// </summary>
		void UpdateAngleRound()
		{
			UIPanel p_mypanel = GetComponent<UIPanel>();

			if (p_mypanel != null)
			{
				GameObject p_obj = FindObject(Head);

				if (p_obj != null)
				{
					Vector3 worldposition = m_vtScreenPoint;

					if (worldposition.x < 0)
					{
						worldposition.x += 200;
					}
					else
					{
						worldposition.x -= 200;
					}

					p_obj.transform.localPosition = worldposition;

					// The bounds are measured after the move, so the constraint uses the new
					// position.
					m_pBounds = NGUIMath.CalculateRelativeWidgetBounds(p_mypanel.cachedTransform, p_obj.transform);
					// With immediate set to false, NGUI eases the target back inside through a
					// SpringPosition when it is out of bounds. When no move is needed, any spring
					// left from an earlier placement is disabled so it does not pull Head away
					// from the position just set.
					if (!p_mypanel.ConstrainTargetToBounds(p_obj.transform, ref m_pBounds, false))
					{
						SpringPosition p_spring = p_obj.GetComponent<SpringPosition>();
						if(p_spring != null)
							p_spring.enabled = false;
					}
						
				}
			}
		}

		/// <summary>
		/// Builds a TableItem from the stored code and shows it; it is scheduled through Invoke by
		/// SHOW_ICON_TOOL_TIP.
		/// </summary>
		void IconToolTipVisible()
		{
			if(m_iTableNumber > 0)
			{
				IronLayer.InsertLayer(this);

				TableItem p_obj = new TableItem(m_iTableNumber);
				p_obj.EnchantEXP = m_iExpValue;

				UpdateIconItemInfor(p_obj);
			
				// 배경 처리
				UISprite p_sprite = GetObjectComponent<UISprite>(OutLine);
				// Anchors are refreshed before UpdateAngleRound so the outline matches the new
				// content when the bounds are measured.
				p_sprite.UpdateAnchors();
				p_sprite.Update();

				UpdateAngleRound();
			}
		}

		/// <summary>
		/// Looks up the equipped item of the currently handled champion in the stored slot; if that
		/// champion is not found, nothing is shown.
		/// </summary>
		void VisibleEquipTypeTiming()
		{
			QuaroRo.Heroine p_heroine = IContents.MyHero.FindHeroine(Collector.Current.Support.HandleChampionIndex);

			if(p_heroine != null)
			{
				IronLayer.InsertLayer(this);

				Item p_obj = p_heroine.Equip.FindEquipItem(m_enumFeedbackNumber);

				UpdateItemInfor(p_obj);

				// 배경 처리
				UISprite p_sprite = GetObjectComponent<UISprite>(OutLine);
				p_sprite.UpdateAnchors();

				UpdateAngleRound();
			}
		}

		/// <summary>
		/// Scheduled for inventory items; it looks the item up by the stored unique number at the
		/// moment it runs, not when the event arrived.
		/// </summary>
		void VisibleTiming()
		{
			IronLayer.InsertLayer(this);

			Item p_obj = IContents.MyInven.FindItem(m_iFeedbackNumber);

			UpdateItemInfor(p_obj);

			// 배경 처리
			UISprite p_sprite = GetObjectComponent<UISprite>(OutLine);
			p_sprite.UpdateAnchors();
		
			UpdateAngleRound();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SHOW_INVEN_TOOL_TIP:
					{
						IronEvent_Lobby_Show_Inven_Tool_Tip p_value = p_objEvent as IronEvent_Lobby_Show_Inven_Tool_Tip;
						if(p_value != null)
						{
							// MAX marks an inventory item; any other value names an equipped slot
							// to read from the champion.
							if(p_value.MyEquipDefine == EquipSlotDefine.MAX)
							{
								m_bInvenMode = true;
								m_iFeedbackNumber = p_value.UniqueNumber;
								m_vtScreenPoint = GetScreenPoint();
								// The 0.2 s delay gives a following HIDE_TOOL_TIP the chance to
								// cancel the show before anything appears.
								Invoke("VisibleTiming", 0.2f);
							}
							else
							{
								m_bInvenMode = false;
								m_enumFeedbackNumber = p_value.MyEquipDefine;
								m_vtScreenPoint = GetScreenPoint();
								Invoke("VisibleEquipTypeTiming", 0.2f);
							}
						}
					}
					break;

				// This event is received but takes no action.
				case IronEvent.SHOW_EQUIP_TOOL_TIP:
					break;

				case IronEvent.HIDE_TOOL_TIP:
					// Each hide cancels at most one pending show, checked in this order; the layer
					// is removed only when no show is pending.
					if(IsInvoking("VisibleTiming"))
					{
						CancelInvoke("VisibleTiming");
					}
					else if(IsInvoking("IconToolTipVisible"))
					{
						CancelInvoke("IconToolTipVisible");
					}
					else if(IsInvoking("VisibleEquipTypeTiming"))
					{
						CancelInvoke("VisibleEquipTypeTiming");
					}
					else
					{
						// Clearing both identifiers stops a later main action or icon show from
						// reusing the previous item.
						m_iTableNumber = 0;
						m_iFeedbackNumber = 0;

						IronLayer.DeleteLayer(this);
					}
					break;

				case IronEvent.SHOW_ICON_TOOL_TIP:
					{
						IronEvent_Lobby_Show_Icon_Tool_Tip p_value = p_objEvent as IronEvent_Lobby_Show_Icon_Tool_Tip;
						if(p_value != null)
						{
							m_iTableNumber = p_value.CodeNumber;
							m_iExpValue = p_value.ExpValue;
							m_vtScreenPoint = GetScreenPoint();
							// Uses the same delayed path as the inventory case, so HIDE_TOOL_TIP
							// can cancel it through IconToolTipVisible.
							Invoke("IconToolTipVisible", 0.2f);
						}
					}
					break;
			}
		}

	}
}
