using UnityEngine;
using IronUI;

namespace IronInterface
{
	/// <summary>
	/// The common message box window: shows the text of an IronEvent_Show_Message_Box with one or
	/// two buttons and tells the sender which was pressed (OK is true). It is the gold type message
	/// box too: a question with its gold fee, OK and Cancel. While open it is a layer, so Escape
	/// reaches it, as Cancel.
	/// </summary>
	public class IronMessageBox : IronObject
	{
		private const string Panel = "Panel";
		private const string Contents = "Contents";
		private const string OkButton = "Btn_OK";
		private const string CancelButton = "Btn_Cancel";
		private const string Gold = "Gold";

		private MessageBox.ButtonClickFeedback m_pFeedbacker;

		public IronMessageBox()
			: base(HandlerType.Common_MessageBox)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(Panel);
			AddName(Contents);
			AddName(OkButton);
			AddName(CancelButton);
			AddName(Gold);
			BuildName();
			Collector.Current.AddHandler(HandlerType.Common_GoldType_MessageBox, this, HandlerIndex);

			UIEventListener.Get(FindObject(OkButton)).onClick = OnClickOk;
			UIEventListener.Get(FindObject(CancelButton)).onClick = OnClickCancel;
			Hide(Panel);
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent_Show_Message_Box pEvent = p_objEvent as IronEvent_Show_Message_Box;
			if (pEvent != null)
			{
				Hide(Gold);
				Open(pEvent.Contents, pEvent.ButtonType, pEvent.Feedbacker);
				return;
			}

			// The gold type box: the fee goes in the event's PackageIndex.
			IronEvent_Show_Message_Box_PackageType pGoldEvent = p_objEvent as IronEvent_Show_Message_Box_PackageType;
			if (pGoldEvent != null)
			{
				ChangedLabelText(Gold, Numbering(pGoldEvent.PackageIndex));
				Show(Gold);
				Open(pGoldEvent.Contents, MessageBox.BtnType.Type_2Btn, pGoldEvent.Feedbacker);
			}
		}

		private void Open(string p_contents, MessageBox.BtnType p_type, MessageBox.ButtonClickFeedback p_feedback)
		{
			m_pFeedbacker = p_feedback;
			ChangedLabelText(Contents, p_contents);
			if (p_type == MessageBox.BtnType.Type_2Btn)
				Show(CancelButton);
			else
				Hide(CancelButton);
			Show(Panel);
			IronLayer.InsertLayer(this);
		}

		public override void EscapeKeyDown()
		{
			Close(false);
		}

		public override void OnRemoveLayer()
		{
			Hide(Panel);
		}

		private void OnClickOk(GameObject p_button)
		{
			Close(true);
		}

		private void OnClickCancel(GameObject p_button)
		{
			Close(false);
		}

		private void Close(bool p_isOkButton)
		{
			MessageBox.ButtonClickFeedback feedback = m_pFeedbacker;
			m_pFeedbacker = null;
			IronLayer.DeleteLayer(this);
			if (feedback != null)
				feedback(p_isOkButton);
		}
	}
}
