namespace IronInterface
{
	/// <summary>
	/// The system message: a short text (IronEvent_Show_System_Message) shown for its open time,
	/// then hidden; a new message takes the place of the one shown.
	/// </summary>
	public class IronSystemMessage : IronObject
	{
		private const string Panel = "Panel";
		private const string Contents = "Contents";

		public IronSystemMessage()
			: base(HandlerType.System_Message)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(Panel);
			AddName(Contents);
			BuildName();
			Hide(Panel);
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent_Show_System_Message pEvent = p_objEvent as IronEvent_Show_System_Message;
			if (pEvent == null)
				return;

			ChangedLabelText(Contents, pEvent.Contents);
			Show(Panel);
			CancelInvoke("Close");
			Invoke("Close", pEvent.OpenTimer);
		}

		private void Close()
		{
			Hide(Panel);
		}
	}
}
