namespace IronInterface
{
	/// <summary>
	/// A hero of a PvP team came in: its object and its order in the team, sent to the head tags.
	/// </summary>
	public class IronEvent_InGame_Appearance_PvpTeam : IronUIEvent
	{
		public IronEvent_InGame_Appearance_PvpTeam()
			: base(IronEvent.APPEARANCE_PVP_TEAM)
		{
		}

		public UnityEngine.GameObject gameobj
		{
			get;
			set;
		}

		public int OrderNumber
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
