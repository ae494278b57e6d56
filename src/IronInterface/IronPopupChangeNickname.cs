/*
 * Two-stage nickname change popup: an ask board shows the current name and the crystal cost, and a
 * change board holds the input field. The normal SHOW event opens on the ask board, while the
 * IMMEDIATE variant opens and jumps straight to the change board. Submitting runs CheckNickName,
 * which reports the first failing rule in a system message, then sends the name, cut to ten
 * characters, to the server. A current nickname starting with "#" changes the title and waives the
 * crystal requirement. Tutorial steps control both the cost display and whether Escape closes the
 * popup.
 */
using UnityEngine;
using JalmeRia.Protocol;
using IronInterface;


namespace IronInterface
{
	public class IronPopupChangeNickname : IronVisibleBase
	{
		const string AskBoard							= "AskBoard";
		const string ChangeBoard						= "ChangeBoard";
		const string CurrentNickname					= "CurrentNickname";
		const string NicknameField						= "NicknameField";
		const string ChangeNickname						= "ChangeNickname";
		const string TitleTextAsk						= "TitleTextAsk";
		const string TitleTextChange					= "TitleTextChange";
		const string TicketAsk							= "TicketAsk";
		const string CurrentTicketAsk					= "CurrentTicketAsk";
		const string DescTextAsk						= "DescTextAsk";
		const string Ticket								= "Ticket";
		const string CurrentTicket						= "CurrentTicket";
		const string DescText							= "DescText";

        private UIInput inputText;

		#region 상속
		public IronPopupChangeNickname() : base(HandlerType.Popup_Change_Nickname){}

		protected override void Awake()
		{
			base.Awake();
			AddName(AskBoard );
			AddName(ChangeBoard  );
			AddName(CurrentNickname  );
			AddName(NicknameField);
			AddName(ChangeNickname);
			AddName(TitleTextAsk );
			AddName(TitleTextChange);
			AddName(TicketAsk);
			AddName(CurrentTicketAsk);
			AddName(DescTextAsk);
			AddName(Ticket);
			AddName(CurrentTicket);
			AddName(DescText);
			BuildName();
		}
		protected override  void Start()
		{
            base.Start();
            
            //UIInput 가져오기
            inputText = FindObject(NicknameField).GetComponent<UIInput>();
            // Ask board first, change board hidden, the same state InitWindow restores on every
            // open.
            Show(AskBoard);
            Hide(ChangeBoard);
			CatchEvent();
        }
		#endregion
		#region 변형
        private void CatchEvent()
        {
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_CHANGE_NICKNAME, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_CHANGE_NICKNAME_IMMEDIATE, this.gameObject.GetComponent<IronInterpreter>());
        }
		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		public void OnClickChangeConfilm()
		{
			Hide(AskBoard);
			// Switches from the ask board to the input board; the IMMEDIATE event calls this right
			// after InitWindow.
			Show(ChangeBoard);
		}

		public void OnClickSubmitConfilm()
		{		
			string strNickName = inputText.value;
			// CheckNickName shows its own message on failure; in that case nothing is sent and the
			// popup stays open.
			if( CheckNickName( strNickName ) && strNickName != string.Empty && strNickName != null && strNickName != string.Empty )
			{
				if(true == MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
				{
					Request.Builder tempData = Request.CreateBuilder();

					// Names of ten characters or more keep only their first ten, so a 12-character
					// name loses its last two. The cut happens after validation.
					if(10 <= strNickName.Length)
						strNickName = strNickName.Substring(0, 10);

					tempData.Name= strNickName;

					// This method does not close the popup after sending.
					MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_ChangeNickname, tempData, 1);
				}
			}
		}
		#endregion
		#region 창 응용 영역
		public override void EscapeKeyDown()
		{
			// Before the attendance tutorial, Escape does not close this popup.
			if(IContents.TutorialStep < eTutorialStep.AtendenceCheck_1_Start)
			{
				return;
			}
			IronLayer.DeleteTopLayer();
		}
		public override void OnRemoveLayer()
		{
			Hide();
		}

		private void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();

			// A leading "#" in the current nickname selects title text 813 instead of 307 for both
			// boards.
			string temp = IContents.Account.NickName.Substring(0, 1);
			if( temp == "#" )
			{
				ChangedLabelText(TitleTextAsk ,Localization.Get("813"));
				ChangedLabelText(TitleTextChange ,Localization.Get("813"));
			}
			else
			{
				ChangedLabelText(TitleTextAsk ,Localization.Get("307"));
				ChangedLabelText(TitleTextChange ,Localization.Get("307"));
			}
			ChangedLabelText(CurrentNickname ,IContents.Account.NickName);
			ChangedLabelText(ChangeNickname ,Localization.Get("814"));
			
			// During the nickname tutorial, the cost ticket and its description are hidden.
			if(IContents.TutorialStep >= eTutorialStep.NicName_1_Start && IContents.TutorialStep <= eTutorialStep.NicName_3_End)
			{
				Hide(Ticket);
				Hide(DescText);
			}
			else
			{
				Show(Ticket);
				Show(DescText);
				ChangedLabelText(DescTextAsk ,Localization.Get("4051"));
				ChangedLabelText(DescText ,Localization.Get("4051"));
				// Both boards show the crystal cost from the global table as "x" followed by the
				// amount, for example "x100".
				ChangedLabelText(CurrentTicketAsk ,"x"+ResourceManager.instance.GetGlobalData().NicknameChangeCost.ToString());
				ChangedLabelText(CurrentTicket ,"x"+ResourceManager.instance.GetGlobalData().NicknameChangeCost.ToString());
				ChangedSpriteImage(TicketAsk ,"cash_icon");
				ChangedSpriteImage(Ticket ,"cash_icon");
			}

			// Reset to the ask board on every open, so a previous visit that ended on the change
			// board does not carry over.
			Show(AskBoard);
			Hide(ChangeBoard);
		}
		/// <summary>
		/// 테스트용 코드
		/// </summary>
		public void ChangeInputText()
		{
		}

		private bool CheckNickName(string str)
		{
			// Checks run in this order and stop at the first failure: same as the current name
			// ignoring case, fewer than two characters, byte size over the table maximum,
			// disallowed characters, filtered words, then too few crystals.
			if(IContents.Account.NickName.ToUpper() == str.ToUpper())
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4003"),false);
				return false;
			}
			if(str.Length < 2)
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4000"),false);
				return false;
			}

			// Size is counted in bytes of the platform default encoding, not in characters, so a
			// multi-byte letter counts more than once toward NicknameMaximumSize.
			int nameSize = System.Text.Encoding.Default.GetByteCount(str);

			if( ResourceManager.instance.GetGlobalData().NicknameMaximumSize < nameSize )
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4001"),false);
				return false;
			}

			if(false == Utility.Util.FilterCharacter_EnKrNumber(str))
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4002"),false);
				return false;
			}

			if(false == Utility.Util.CheckFilterNickWord(str))
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4004"),false);
				return false;
			}

			// A current name starting with "#" skips the crystal requirement. For any other name,
			// too little cash triggers the shared shortage action.
			if( IContents.Account.MyCash < ResourceManager.instance.GetGlobalData().NicknameChangeCost)
			{
				string temp = IContents.Account.NickName.Substring(0, 1);
				if(temp != "#")
				{
					ToolSingleton<IContents>.ByInstance.AllAction_CrystalShortage();
					return false;
				}
			}

			return true;
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_POPUP_CHANGE_NICKNAME:
				InitWindow();
				break;
			case IronEvent.SHOW_POPUP_CHANGE_NICKNAME_IMMEDIATE:
				InitWindow();

				OnClickChangeConfilm();
				break;
			}
		}


	}
	#endregion
}
