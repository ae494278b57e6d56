/*
 * Shows an assembly tooltip for a piece item: pieces held against pieces needed, the item they
 * build, and the gold cost. A SHOW_ASSEMBLE_WINDOW event records the item's unique number, fills
 * the view through UpdateItemInfor and pushes the layer. The assemble button opens a gold
 * confirmation whose callback checks the player's gold and asks the inventory to assemble that
 * same number. When SYSTEM_SUCCESS_ITEM_ASSEMBLE arrives, the item is looked up again and the view
 * is refreshed, or the layer closes if the item can no longer be found.
 */
using System;
using UnityEngine;
using QuaroRo;

namespace IronInterface
{
	public class IronAssembleToolTip : IronVisibleBase
	{
		const string ItemName = "ItemName";
		const string VisualIcon = "VisualIcon";
		const string PieceIcon = "PieceIcon";
		const string AssembleButton = "AssembleButton";
		const string SellButton = "SellButton";
		const string PieceCount = "PieceCount";
		const string StoneProgress = "StoneProgress";
		const string StoneSubProgress = "StoneSubProgress";
		const string NeedGoldValue = "NeedGoldValue";
		const string CombineFxA = "CombineFxA";
		const string CombineFxB = "CombineFxB";

		/// <summary>
		/// Set by UpdateItemInfor when held pieces reach the needed count; it decides whether the
		/// assemble button asks for gold confirmation or only shows a system message.
		/// </summary>
		bool m_bAssemble = false;
		/// <summary>
		/// Unique number of the item on display, taken from SHOW_ASSEMBLE_WINDOW; both the assemble
		/// request and the lookup after a successful assemble use it.
		/// </summary>
		Int64 m_iFeedbackNumber = 0;
		int m_iNeedGold = 0;

		public IronAssembleToolTip()
			:base(HandlerType.LobbyScene_Assemble_ToolTip)
		{
		}

		// 초기화 Function.
		protected override void Awake()
		{
			base.Awake();
			// last create.
			AddName(ItemName);
			AddName(VisualIcon);
			AddName(PieceIcon);
			AddName(AssembleButton);
			AddName(SellButton);
			AddName(PieceCount);
			AddName(StoneProgress);
			AddName(StoneSubProgress);
			AddName(NeedGoldValue);
			AddName(CombineFxA);
			AddName(CombineFxB);
			BuildName();
		}

		// 결정지점 피드백.
		void FeedbackUserInput(bool p_isok)
		{
			if (true == p_isok)
			{
				// Gold is checked only after the player confirms, and a cost equal to the held
				// gold passes; any shortfall shows message 4013 and sends no request.
				if (m_iNeedGold <= IContents.Account.MyGold)
				{
					IContents.MyInven.AssembleItem(m_iFeedbackNumber);
				}
				else
				{		
					IronUI.MessageBox.Show( 4013 );
				}
			}
		}

		public void AssembleButtonClick()
		{
			 csSoundMgr.instance.Play( SOUND_TYPE.UI_CLICK1 , false , false );
			if(true == m_bAssemble)
			{
				IronUI.MessageBox.ShowGoldTypeMsgBox( 58, m_iNeedGold, FeedbackUserInput );
			}
			else
			{
				IronUI.MessageBox.ShowSystemMessage( 105 );
			}
		}

		// 화면에서 레이어가 사라질 때 불리어 집니다.
		public override void OnRemoveLayer()
		{
			Hide();
			// 서브 레이어 까지 다 치운다.
			IronUIEvent.ShotEvent(IronEvent.HIDE_INVENTORY_SELECTOR);
			IronUIEvent.ShotEvent(IronEvent.HIDE_COMPARE_TOOL_TIP);
		}

		// 해당 이벤트가 발동될때 발생하는 Finction.
		void OnClick()
		{
			IronLayer.DeleteLayer( this );
		}

		// 중요 기능 지점. 레이어가 제일 위에 있을 때만 Keyboard의 Escape 키가 발동됩니다.
		public override void EscapeKeyDown()
		{
			IronLayer.DeleteLayer( this );
		}

		// 레이어 번호순서가 변경됬을 때, Event Function.
		public override void OnChangedLayerNumber(int p_number)
		{
			if (0 == p_number)
			{
				Show();
			}
		}

		// 닫기버튼을 Click.
		public void CloseBtnClick()
		{
			IronLayer.DeleteLayer(this);
		}

		public void UpdateItemInfor(Item p_obj)
		{
			ChangedLabelText(ItemName, WrapingGradeTextColor(p_obj.Name, p_obj.Grade));
			// Target Item 을 얻어 낸다.
			var targetitem = p_obj.AssembleInfor.GetResultItem();
			// 그림 입니다.
			var icon1 = GetObjectComponent<IronIcon>(VisualIcon);
			if (null != icon1)
			{
				icon1.OnDataFlow(targetitem);
			}
			// 조각 그림입니다.
			var icon2 = GetObjectComponent<IronIcon>(PieceIcon);
			if (null != icon2)
			{
				icon2.OnDataFlow(p_obj);
			}
			var nowcount = p_obj.ItemCount;
			var needcount = p_obj.AssembleInfor.NeedCount;
			// 최종 비율.
			float result = (float)nowcount / (float)needcount;
			// 비율정보가 넘치지 않게.
			if (result > 1)
			{
				result = 1;
			}
			// Worked example: 7 of 10 pieces fills both bars to 0.7, while 12 of 10 gives 1.2,
			// which the clamp holds at 1; the count label still shows the raw 12/10.
			ChangedProgressBar(StoneProgress, result);
			ChangedProgressBar(StoneSubProgress, result);
			ChangedLabelText(PieceCount, string.Format("{0}/{1}", nowcount, needcount));
			m_iNeedGold = p_obj.AssembleInfor.NeedGold;
			ChangedLabelText(NeedGoldValue, Numbering(p_obj.AssembleInfor.NeedGold));

			// 조각 개수가 다차면,
			if (nowcount >= needcount)
			{
				// The combine effects and the assemble flag follow the same test, so the effects
				// and the button behaviour match.
				Show(CombineFxA);
				Show(CombineFxB);
				m_bAssemble = true;
			}
			else
			{
				Hide(CombineFxA);
				Hide(CombineFxB);
				m_bAssemble = false;
			}
		}

		// 원하는 Event가 있을 때 처리한다.
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
			case IronEvent.SYSTEM_SUCCESS_ITEM_ASSEMBLE:
			{
				var item = IContents.MyInven.FindItem(m_iFeedbackNumber);
				// If the piece is no longer in the inventory the tooltip closes; otherwise it is
				// redrawn with the new counts.
				if (null != item)
				{
					if (true == item.IsPieceType
					    && true == item.AssembleInfor.IsItemAssembleType)
					{
						UpdateItemInfor(item);
					}
				}
				else
				{
					IronLayer.DeleteLayer(this);
				}
			}
				break;

			case IronEvent.SHOW_ASSEMBLE_WINDOW:
			{

				var es = p_objEvent as IronEvent_Lobby_Show_Assemble_Window;
				if (null != es)
				{
					m_iFeedbackNumber = es.UniqueNumber;
					var item = IContents.MyInven.FindItem(m_iFeedbackNumber);
					if (true == item.IsPieceType
						&& true == item.AssembleInfor.IsItemAssembleType)
					{
						UpdateItemInfor(item);
						IronLayer.InsertLayer(this);
					}
					else
					{
						// An item that is not an assemblable piece closes the tooltip only while
						// it is showing; otherwise the event changes nothing on screen.
						if (true == IsShow())
						{
							IronLayer.DeleteLayer(this);
						}
					}
				}
			}
				break;
			}
		}
	}
}
