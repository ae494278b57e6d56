namespace IronInterface
{
	/// <summary>
	/// Shows the detail tool tip of a hero (the player's, a mercenary, a guild member's), sent to
	/// the lobby's hero tool tip.
	/// </summary>
	public class IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip : IronUIEvent
	{
		public IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip()
			: base(IronEvent.SHOW_HEROINE_DETAIL_TOOL_TIP)
		{
		}

		public QuaroRo.Heroine HeroineInfor
		{
			get;
			set;
		}

		public static void Shot(QuaroRo.Heroine p_heroine)
		{
			IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip pEvent = new IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip();
			pEvent.HeroineInfor = p_heroine;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Heroine_Infor_ToolTip, 0, this);
		}
	}
}
