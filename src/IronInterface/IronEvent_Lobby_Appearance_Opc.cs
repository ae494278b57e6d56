namespace IronInterface
{
	/// <summary>
	/// Another player came into the lobby: its object, sent to the head tags.
	/// </summary>
	public class IronEvent_Lobby_Appearance_Opc : IronUIEvent
	{
		public IronEvent_Lobby_Appearance_Opc()
			: base(IronEvent.APPEARANCE_OPC)
		{
		}

		public UnityEngine.GameObject gameobj
		{
			get;
			set;
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Head_ID, 0, this);
		}
	}
}
