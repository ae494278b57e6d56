namespace IronInterface
{
	/// <summary>
	/// An item was assembled from its pieces: its number, sent to the assemble result.
	/// </summary>
	public class IronEvent_Lobby_Success_Item_Asscemble : IronUIEvent
	{
		public IronEvent_Lobby_Success_Item_Asscemble()
			: base(IronEvent.SYSTEM_SUCCESS_ITEM_ASSEMBLE)
		{
		}

		public int ItemIndex
		{
			get;
			set;
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Item_Assemble_Result, 0, this);
		}
	}
}
