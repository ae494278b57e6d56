/*
 * Shows a comparison tooltip for the item that the currently handled heroine has equipped in a
 * given slot. A SHOW_COMPARE_TOOL_TIP event finds that paired item and saves the screen point.
 * VisibleTiming then shows the layer, fills the name, grade, type, level, icon and ability text,
 * refreshes the outline anchors, and moves the Head panel so it stays within the panel bounds. A
 * HIDE_COMPARE_TOOL_TIP event, registered in Awake, hides it.
 */
using System;
using UnityEngine;
using QuaroRo;

namespace IronInterface
{
	public class IronEquipToolTip : IronMainPopupHeader
	{
		const string ItemName = "ItemName";
		const string VisualIcon = "VisualIcon";
		const string MainAttribute = "MainAttribute";
		const string AttributeName = "AttributeName";
		const string MainNumber = "MainNumber";
		const string ItemType = "ItemType";
		const string ItemNeedLevel = "ItemNeedLevel";
		const string ItemGrade = "ItemGrade";
		const string ItemNumberData = "ItemNumberData";
		const string ItemDescription = "ItemDescription";
		const string FocusNumberGroup = "FocusNumberGroup";
		const string OutLine = "OutLine";
		const string NameTag = "NameTag";
		const string Head = "Head";

		Bounds m_pBounds;
		Vector3 m_vtScreenPoint = Vector3.zero;
		/// <summary>
		/// Name-tag colours for grades 1 to 5, added in Awake in that order;
		/// WrapingGradeSpriteColor indexes it with grade minus one.
		/// </summary>
		System.Collections.Generic.List<Color> m_pGradeColorList = new System.Collections.Generic.List<Color>();

		public IronEquipToolTip()
			: base(HandlerType.LobbyScene_Equip_ToolTip)
		{
		}

		// 초기화 Function.
		protected override void Awake()
		{
			base.Awake();
			// last create.
			AddName(ItemName);
			AddName(VisualIcon);
			AddName(MainAttribute);
			AddName(AttributeName);
			AddName(MainNumber);
			AddName(ItemType);
			AddName(ItemNeedLevel);
			AddName(ItemGrade);
			AddName(ItemNumberData);
			AddName(ItemDescription);
			AddName(FocusNumberGroup);
			AddName(OutLine);
			AddName(NameTag);
			AddName(Head);
			BuildName();
			// The inventory's and the assemble tool tips take this one away with them.
			Collector.Current.AddCatchEvent(IronEvent.HIDE_COMPARE_TOOL_TIP, this);

			// Colours are written as 0–255 channels and scaled by GetColor; for example, 120
			// becomes about 0.47.
			m_pGradeColorList.Add(new Color(GetColor(120), GetColor(105), GetColor(94)));
			m_pGradeColorList.Add(new Color(GetColor(33), GetColor(139), GetColor(13)));
			m_pGradeColorList.Add(new Color(GetColor(41), GetColor(105), GetColor(142)));
			m_pGradeColorList.Add(new Color(GetColor(124), GetColor(41), GetColor(121)));
			m_pGradeColorList.Add(new Color(GetColor(150), GetColor(80), GetColor(26)));
		}

		public void OnButtonMainAction() { }
		public void OnReinforceAction() { }
		public void OnSellAction() { }

		/// <summary>
		/// Sets the type label from a localisation key chosen by item type and slot; a type and
		/// slot pair with no case leaves the label holding whatever text it had before.
		/// </summary>
		void UpdateItemTypeString(Item p_obj)
		{
			switch (p_obj.Table.eType)
			{
			case ITEM_TYPE.INNER:
				switch (p_obj.Table.EquipSlotNumber)
				{
				case ITEM_EQUIP_SLOT.POTION:
					ChangedLabelText(ItemType, Localization.Get("16"));
					break;
				}
				break;
			case ITEM_TYPE.ACCESSORY:
				switch (p_obj.Table.EquipSlotNumber)
				{
				case ITEM_EQUIP_SLOT.NECKLACE:
					ChangedLabelText(ItemType, Localization.Get("17"));
					break;
				case ITEM_EQUIP_SLOT.EARRING:
					ChangedLabelText(ItemType, Localization.Get("18"));
					break;
				case ITEM_EQUIP_SLOT.RING:
					ChangedLabelText(ItemType, Localization.Get("19"));
					break;
				}
				break;
			case ITEM_TYPE.ARMOR:
				switch (p_obj.Table.EquipSlotNumber)
				{
				case ITEM_EQUIP_SLOT.HAT:
					ChangedLabelText(ItemType, Localization.Get("20"));
					break;
					// 방어구는 갑옷으로 처리.
				case ITEM_EQUIP_SLOT.JACKET:
					ChangedLabelText(ItemType, Localization.Get("21"));
					break;
				case ITEM_EQUIP_SLOT.BOOTS:
					ChangedLabelText(ItemType, Localization.Get("22"));
					break;
				case ITEM_EQUIP_SLOT.GLOVES:
					ChangedLabelText(ItemType, Localization.Get("23"));
					break;
				}
				break;
			case ITEM_TYPE.WEAPON:
				switch (p_obj.Table.EquipSlotNumber)
				{
				// 방패.
				case ITEM_EQUIP_SLOT.SHIELD:
					ChangedLabelText(ItemType, Localization.Get("57"));
					break;
					// 그외 무기류.
				case ITEM_EQUIP_SLOT.RIGHTHAND_SWORD:
				// Every listed weapon slot shares one generic weapon label; among weapons, only
				// shields get their own.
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
			// Runes are labelled by type alone, whatever their slot.
			case ITEM_TYPE.RUNE:
				ChangedLabelText(ItemType, Localization.Get("26"));
				break;
			}
		}

		/// <summary>
		/// Lets AbilityNumbers append the ability lines into finalstr, then removes exactly one
		/// final character, so "A\nB\n" becomes "A\nB". The empty check keeps Remove from receiving
		/// an index of -1.
		/// </summary>
		void UpdateItemAbilityNumber(Item p_obj, ref string finalstr)
		{
			// 일단 기본 공식으로 가 보자.
			AbilityNumbers.GetStringLine(p_obj.Ability, ref finalstr);
			// 마지막 \n 을 제거한다.
			if (false == string.IsNullOrEmpty(finalstr))
			{
				int laststringcount = finalstr.Length;
				finalstr = finalstr.Remove(laststringcount - 1, 1);
			}
		}

		float GetColor(int p_number)
		{
			return p_number / 255f;
		}

		Color WrapingGradeSpriteColor(int p_grade)
		{
			// 등급은 무기준 1 부터 시작이다. 
			// 리스트는 0 부터 시작이다. 1을 빼준다.
			var gradeindex = p_grade - 1;
			// Worked example: grade 3 gives index 2 and the blue (41,105,142) entry; grade 6 gives
			// index 5, past the five entries, and falls back to white.
			if (gradeindex < m_pGradeColorList.Count)
			{
				return m_pGradeColorList[gradeindex];
			}
			return Color.white;
		}

		// Update Item Information.
		public void UpdateItemInfor(Item p_obj)
		{
			ChangedSpriteColor(NameTag, WrapingGradeSpriteColor(p_obj.Grade));
			ChangedLabelText(ItemName, WrapingGradeTextColor(p_obj.Name, p_obj.Grade));
			// 타입 4버튼 계열 종류.
			UpdateItemTypeString(p_obj);
			// 희귀도.
			var grade = p_obj.Grade;
			// Grades outside 1–5 match no case and leave the grade label as it was for the
			// previously shown item.
			switch (grade)
			{
			case 1:
				// 일반(노말) worldtext 548
				var nomal = Localization.Get("548");
				ChangedLabelText(ItemGrade, WrapingGradeTextColor(nomal, p_obj.Grade));
				break;
			case 2:
				// 고등(레어) 549
				var rare = Localization.Get("549");
				ChangedLabelText(ItemGrade, WrapingGradeTextColor(rare, p_obj.Grade));
				break;
			case 3:
				// 유니크 550
				var unique = Localization.Get("550");
				ChangedLabelText(ItemGrade, WrapingGradeTextColor(unique, p_obj.Grade));
				break;
			case 4:
				// 에픽 15
				var epic = Localization.Get("15");
				ChangedLabelText(ItemGrade, WrapingGradeTextColor(epic, p_obj.Grade));
				break;
			case 5:
				// 전설 552
				var legend = Localization.Get("552");
				ChangedLabelText(ItemGrade, WrapingGradeTextColor(legend, p_obj.Grade));
				break;
			}
			// The required level is shown only for equip types; for every other type, HideScale
			// hides the widget.
			if (true == IContents.IsEquipType(p_obj.Table.eType))
			{
				ShowScale(ItemNeedLevel);
				ChangedLabelText(ItemNeedLevel, 27, p_obj.Table.NeedLevel);
			}
			else
			{
				HideScale(ItemNeedLevel);
			}
			var icon = GetObjectComponent<IronIcon>(VisualIcon);
			if (null != icon)
			{
				icon.OnDataFlow(p_obj);
			}
			// 아이템 능력치.
			string finalstring = string.Empty;
			UpdateItemAbilityNumber(p_obj, ref finalstring);
			// 추가. 텍스트 아이템 설명자.
			if (false == string.IsNullOrEmpty(finalstring))
			{
				finalstring += "\n";
				finalstring += "\n";
			}
			finalstring += Localization.Get(p_obj.Table.ItemDescription.ToString());
			ChangedLabelText(ItemDescription, finalstring);
		}

		/// <summary>
		/// Places Head at the saved screen point shifted 550 units left, measures its bounds
		/// relative to this panel, and lets NGUI constrain it inside. When the panel reports that
		/// no move was needed, any SpringPosition on Head is disabled so a spring from an earlier
		/// constraint stops moving it.
		/// </summary>
		private void UpdateAngleRound()
		{
			// 상위 패널을 얻어내서 화면사이즈를 얻어낸다.
			var toppanel = GetComponent<UIPanel>();
			if (null != toppanel)
			{
				// 검사용 본체를 얻어낸다.
				var head = FindObject(Head);
				if (null != head)
				{
					var initpos = m_vtScreenPoint;
					initpos.x -= 550;
					head.transform.localPosition = initpos;
					m_pBounds = NGUIMath.CalculateRelativeWidgetBounds(toppanel.cachedTransform, head.transform);
					if (false == toppanel.ConstrainTargetToBounds(head.transform, ref m_pBounds, false))
					{
						var spring = head.GetComponent<SpringPosition>();
						if (null != spring)
						{
							spring.enabled = false;
						}
					}
				}
			}
		}

		void VisibleTiming(Item p_obj)
		{
			Show();
			UpdateItemInfor(p_obj);

			var background = GetObjectComponent<UISprite>(OutLine);
			// The outline is re-anchored after the text is filled and before UpdateAngleRound
			// measures bounds, so the measured size matches the new content.
			background.UpdateAnchors();
			UpdateAngleRound();
		}

		// 원하는 Event가 있을 때 처리한다.
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
			case IronEvent.HIDE_COMPARE_TOOL_TIP:
			{
				Hide();
			}
				break;

			case IronEvent.SHOW_COMPARE_TOOL_TIP:
			{
				var es = p_objEvent as IronEvent_Lobby_Show_Compare_Tool_Tip;
				if (null != es)
				{
					var heroineid = Collector.Current.Support.HandleChampionIndex;
					var heroineinfor = IContents.MyHero.FindHeroine(heroineid);
					// If the handled heroine cannot be found, the event is dropped and the tooltip
					// stays as it was; only a missing paired item hides it.
					if (null != heroineinfor)
					{
						var pairitem = heroineinfor.Equip.FindPairItem(es.EquipNumber);
						if (null != pairitem)
						{
							// The screen point is captured before VisibleTiming because
							// UpdateAngleRound reads it to place the panel.
							m_vtScreenPoint = GetScreenPoint();
							VisibleTiming(pairitem);
						}
						else
						{
							Hide();
						}
					}
				}
			}
				break;
			}
		}
	}
}
