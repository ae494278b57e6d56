/*
 * Popup for editing the account's self-introduction text. SHOW_POPUP_CHANGE_INTRODUCE pushes the
 * layer and clears the input. Confirming validates the text, stores it on the account, sends it to
 * the server and closes the popup. The input component is fetched in Start, so InitWindow and
 * OnClickConfirm depend on Start having run.
 */
using UnityEngine;
using JalmeRia.Protocol;
using System;

namespace IronInterface
{
	public class IronPopupChangeIntroduce : IronVisibleBase
	{
		const string IntroduceField						= "IntroduceField";

        private UIInput inputText;

		#region 상속
		public IronPopupChangeIntroduce() : base(HandlerType.Popup_Change_Introduce){}

		protected override void Awake()
		{
			base.Awake();
			AddName(IntroduceField );
			BuildName();
		}
		protected override  void Start()
		{
            base.Start();
            
            //UIInput 가져오기
            inputText = FindObject(IntroduceField).GetComponent<UIInput>();

			CatchEvent();
        }
		#endregion

		#region 변형

        private void CatchEvent()
        {
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_CHANGE_INTRODUCE, this.gameObject.GetComponent<IronInterpreter>());
        }

        // 이 창을 열 때는 입력값을 모두 초기화한다.
        private void InitWindow()
        {
            IronLayer.InsertLayer(this);
            Show();
            inputText.value = string.Empty;
        }

		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		public void OnClickConfirm()
		{
			if( CheckIntroduce( inputText.value ) )
			{
				// The new text is written to the local account first. If the network manager is
				// not valid, nothing is sent, but the popup still closes.
				IContents.Account.IntroduceText = inputText.value;

                if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
                {
                    Request.Builder tempData = Request.CreateBuilder();
                    tempData.Text = IContents.Account.IntroduceText;
                    MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send( MsgID.Msg_ChangeIntroduction, tempData, 1 );
                }
				IronLayer.DeleteTopLayer();
			}
		}
		#endregion
		#region 창 응용 영역
		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}
		public override void OnRemoveLayer()
		{
			Hide();
		}

		public bool CheckIntroduce(string p_value)
		{
			// Exactly 20 characters passes; anything longer is rejected, with the actual length
			// filled into message 4001.
			if( 20 < p_value.Length )
			{
				IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("4001"),p_value.Length.ToString()),false);
				return false;
			}
			// The nickname word filter is reused here for introductions and fails with message
			// 4004.
			if( false == Utility.Util.CheckFilterNickWord(p_value) )
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4004"), false);
				return false;
			}
			return true;
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_POPUP_CHANGE_INTRODUCE:
				InitWindow();
				break;
		}
			}
		#endregion
		}
	}
