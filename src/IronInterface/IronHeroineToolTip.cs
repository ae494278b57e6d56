/*
 * Shows a heroine tooltip with name, portrait slot, account name and attack value, plus an
 * optional employ button. A SHOW_HEROINE_TOOL_TIP event stores the heroine, the button flag and
 * the order, then pushes the layer. The content is drawn once OnChangedLayerNumber reports the
 * layer on top, which also sets Support.VisibleToolTip; OnRemoveLayer clears that flag. The employ
 * button either changes the forge team or asks to change the tower recommendation, depending on
 * IContents.TeamSlotType.
 */
using System;
using UnityEngine;

using IronUI;
using QuaroRo;

namespace IronInterface
{
	public class IronHeroineToolTip : IronVisibleBase
	{
		const string ClassName = "ClassName";
		const string HeroineIconInfor = "HeroineIconInfor";
		const string AttackAbilitySymbolNumber = "AttackAbilitySymbolNumber";
		const string InforButton = "InforButton";
		const string EmployButton = "EmployButton";
		const string AccountName = "AccountName";

		QuaroRo.Heroine m_pHeroineInfor = null;
		/// <summary>
		/// Order of the heroine as sent by the event; the forge branch of the employ button looks
		/// up the mercenary by this order.
		/// </summary>
		int m_iSelectedOrder = 0;
		bool m_bVisibleEmployButton = false;

		public IronHeroineToolTip()
			:base(HandlerType.LobbyScene_Heroine_ToolTip)
		{
		}

		// 초기화 Function.
		protected override void Awake()
		{
			base.Awake();
			// last create.
			AddName(ClassName);
			AddName(HeroineIconInfor);
			AddName(AttackAbilitySymbolNumber);
			AddName(InforButton);
			AddName(EmployButton);
			AddName(AccountName);
			BuildName();
		}

		// 닫기.
		public void CloseButtonClick()
		{
			// 닫기버튼을 Click.
			IronLayer.DeleteLayer(this);
		}

		public override void OnRemoveLayer()
		{
			Collector.Current.Support.VisibleToolTip = false;
			Hide();
		}

		public override void EscapeKeyDown()
		{
			// Escape removes whichever layer is on top, not necessarily this one.
			IronLayer.DeleteTopLayer();
		}

		// 레이어 번호순서가 변경됬을 때, Event Function.
		public override void OnChangedLayerNumber(int p_number)
		{
			if (0 == p_number)
			{
				// 활성화.
				Collector.Current.Support.VisibleToolTip = true;
				Show();
				UpdateHeroineInfor();
			}
		}

		public void OnInforButtonClick()
		{
            csSoundMgr.instance.Play( SOUND_TYPE.UI_HEROINFO_POPUP , false , false );
			var inputdata = m_pHeroineInfor;
			// 상세정보 요청.
			IContents.MyMercenary.ShowInforWindow(inputdata.AccountMasterKey, inputdata.TableNumber);
		}

		public void OnEmployButtonClick()
		{
			switch (IContents.TeamSlotType)
			{
			case TeamSlotKindof.Team_Forge_Doll:
			case TeamSlotKindof.Team_Forge_Alchemy:
			case TeamSlotKindof.Team_Forge_Plunder:
			{
				var inputdata = IContents.MyMercenary.FindMercenaryHeroine(m_iSelectedOrder);
				if (null != inputdata)
				{
					// A team of 0 adds the mercenary by order through ChangedForgeTeam; any other
					// value removes that team number.
					if (0 == inputdata.GetTeam())
					{
						IContents.MyHero.ChangedForgeTeam(m_iSelectedOrder);
					}
					else
					{
						IContents.MyHero.RemoveTeam(inputdata.GetTeam());
					}
				}
			}
				break;
			case TeamSlotKindof.Team_TowerDungeon:
				// 추천 드래곤을 변경하시겠습니까? 라는 메시지 박스 출력
				IronUI.MessageBox.Show(312,
				                       MessageBox.BtnType.Type_2Btn, UserFeedback);
				break;
			}
			// The layer closes right after the click, before the tower message box is answered;
			// UserFeedback still reads m_pHeroineInfor, which nothing here clears.
			IronLayer.DeleteLayer( this );
		}

		// 용병 고용 확인
		void UserFeedback(bool p_isok)
		{
			if ( true == p_isok )
			{	// 추천 드래곤을 변경.
				IContents.MyDungeonInfor.TowerInfor.RecommandMyMercenary( m_pHeroineInfor.AccountMasterKey );
			}
		}

		void UpdateHeroineInfor()
		{
			ChangedLabelText(ClassName, WrapingGradeTextColor(m_pHeroineInfor.Name, m_pHeroineInfor.Grade));
			// 용병.
			var hereoicon = GetObjectComponent<IronMyHeroineSlot>(HeroineIconInfor);
			if (null != hereoicon)
			{
				hereoicon.SetSampler(m_pHeroineInfor);
			}
			// 계정
			ChangedLabelText(AccountName, m_pHeroineInfor.AccountName);
			// 주력무기.
			ChangedLabelText(AttackAbilitySymbolNumber, Numbering(m_pHeroineInfor.Ability.Apoint));
			if (true == m_bVisibleEmployButton)
			{
				Show(EmployButton);
			}
			else
			{
				Hide(EmployButton);
			}
		}

		// 원하는 Event가 있을 때 처리한다.
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
			case IronEvent.HIDE_HEROINE_TOOL_TIP:
			{
				// A pending IconToolTipVisible invoke is cancelled and the layer is left alone;
				// the layer is deleted only when no such invoke is pending.
				if (true == this.IsInvoking("IconToolTipVisible"))
				{
					CancelInvoke("IconToolTipVisible");
				}
				else
				{
					IronLayer.DeleteLayer(this);
				}
			}
				break;

			case IronEvent.SHOW_HEROINE_TOOL_TIP:
			{
				var es = p_objEvent as IronEvent_Lobby_Show_Heroine_Tool_Tip;
				if (null != es && null != es.HeroineInfor)
				{
					m_pHeroineInfor = es.HeroineInfor;
					m_bVisibleEmployButton = es.IsEmploy;
					m_iSelectedOrder = es.Order;
					// Fields are set before InsertLayer because UpdateHeroineInfor, run from
					// OnChangedLayerNumber, reads them.
					IronLayer.InsertLayer(this);
				}

			}
				break;
			}
		}
	}
}
