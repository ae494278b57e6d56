namespace IronInterface
{
	/// <summary>
	/// A lobby NPC came in: its row in the lobby NPC table and its object, sent to the head tags.
	/// </summary>
	public class IronEvent_Lobby_Appearance_Npc : IronUIEvent
	{
		public IronEvent_Lobby_Appearance_Npc()
			: base(IronEvent.APPEARANCE_NPC)
		{
		}

		public int TableNumber
		{
			get;
			set;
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
