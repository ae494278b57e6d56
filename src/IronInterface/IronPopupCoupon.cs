/*
 * Coupon entry popup. SHOW_POPUP_COUPON opens it with a localized title and three instruction
 * lines. Submitting checks the entered code's characters and sends it to the server as text; the
 * popup does not close on submit. The SHOW_POPUP_CONFIRM_COUPON event, caught on the same object,
 * shows message 6278, calls CallUI_Mail(false) and removes the top layer.
 */
using UnityEngine;
using JalmeRia.Protocol;
using System;

namespace IronInterface
{
	public class IronPopupCoupon : IronVisibleBase
	{
		const string Title								= "Title";
		const string Contents							= "Contents";
		const string NumberField						= "NumberField";

        private UIInput inputText;

		#region 상속
		public IronPopupCoupon() : base(HandlerType.Popup_Coupon){}

		protected override void Awake()
		{
			base.Awake();
			AddName(NumberField );
			AddName(Title );
			AddName(Contents );
			BuildName();
		}
		protected override  void Start()
		{
            base.Start();
            
            //UIInput 가져오기
            inputText = FindObject(NumberField).GetComponent<UIInput>();

			CatchEvent();
        }
		#endregion
		#region 변형

        private void CatchEvent()
        {
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_COUPON, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_CONFIRM_COUPON, this.gameObject.GetComponent<IronInterpreter>());
        }

		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		public void OnClickChangeConfilm()
		{
		}

		public void OnClickSubmitConfilm()
		{			
			string strNumber = inputText.value;
			// Only the character filter runs here; a failure shows message 4002 and sends nothing.
			if( CheckCoponNum( strNumber ) )
			{
                if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
                {
                    Request.Builder tempData = Request.CreateBuilder();
                    tempData.Text = strNumber;
                    // Sent only when the network manager is valid; otherwise the click has no
                    // further effect.
                    MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CouponUse, tempData, 1);
                }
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

		private void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();
			Show(Title);
			ChangedLabelText(Title ,Localization.Get("6253"));
			Show(Contents);

			// Concatenation treats the null start as empty, so the label ends up with three
			// localized lines separated by two newlines.
			string content = null;
			content = content + Localization.Get("6254")+"\n";
			content = content + Localization.Get("6255")+"\n";
			content = content + Localization.Get("6256");

			ChangedLabelText(Contents ,content);
		}
		/// <summary>
		/// 테스트용 코드
		/// </summary>
		public void ChangeInputText()
		{
		}

		private bool CheckCoponNum(string str)
		{
			// Message 4002 is the same one used for nickname character validation.
			if(false == Utility.Util.FilterCharacter_EnKrNumber(str))
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("4002"),false);
				return false;
			}
			return true;
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_POPUP_COUPON:
				InitWindow();
				break;
			case IronEvent.SHOW_POPUP_CONFIRM_COUPON:
				// The true flag differs from the false used for validation messages elsewhere in
				// these popups.
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("6278"),true);
				ToolSingleton<IContents>.ByInstance.CallUI_Mail(false);
				IronLayer.DeleteTopLayer();
				break;
			}
		}
	}
	#endregion
}
