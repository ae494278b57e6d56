namespace IronInterface
{
	/// <summary>
	/// Opens the assemble pop-up for the piece of that unique number.
	/// </summary>
	public class IronEvent_Lobby_Show_Assemble_Window : IronUIEvent
	{
		public IronEvent_Lobby_Show_Assemble_Window()
			: base(IronEvent.SHOW_ASSEMBLE_WINDOW)
		{
		}

		public long UniqueNumber
		{
			get;
			set;
		}

		public static void Shot(long p_uniqueNumber)
		{
			IronEvent_Lobby_Show_Assemble_Window pEvent = new IronEvent_Lobby_Show_Assemble_Window();
			pEvent.UniqueNumber = p_uniqueNumber;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Assemble_ToolTip, 0, this);
		}
	}
}
