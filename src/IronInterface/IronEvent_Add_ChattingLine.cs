/*
 * Wraps a chat entry, given in either of two forms, as an UPDATE_CHATTING_LINE event and delivers
 * the same event object to two handler types in turn.
 */
namespace IronInterface
{
	public class IronEvent_Add_ChattingLine : IronUIEvent
	{
		public IronEvent_Add_ChattingLine()
			: base(IronEvent.UPDATE_CHATTING_LINE)
		{
		}

		public SScChat ChatData
		{
			get;
			set;
		}

        public QuaroRo.MyChat.ChatObject NewChat
        {
            get;
            set;
        }


		/// <summary>
		/// Only ChatData is filled here and NewChat is left unset, so a receiver has to check which
		/// of the two properties carries the entry.
		/// </summary>
		public static void Shot(SScChat p_contents)
		{
			IronEvent_Add_ChattingLine pEvent = new IronEvent_Add_ChattingLine();
			pEvent.ChatData = p_contents;
			pEvent.ShotEvent();
		}

        public static void Shot(QuaroRo.MyChat.ChatObject p_contents)
        {
            IronEvent_Add_ChattingLine pEvent = new IronEvent_Add_ChattingLine();
            pEvent.NewChat = p_contents;
            pEvent.ShotEvent();
        }

		public override void ShotEvent()
		{
			// The chatting window handler receives the event first and the chat list manager
			// second. Both get this same instance.
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Chatting_Window, 0, this);
            Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Chat_List_Mgr, 0, this);
		}
	}
}
