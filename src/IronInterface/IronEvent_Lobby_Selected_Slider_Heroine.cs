namespace IronInterface
{
	/// <summary>
	/// A hero slot of a slider was picked: its order among the slots shown. The windows that show hero
	/// sliders (the upgrade window, the profile) take it while they are open.
	/// </summary>
	public class IronEvent_Lobby_Selected_Slider_Heroine : IronUIEvent
	{
		public IronEvent_Lobby_Selected_Slider_Heroine()
			: base(IronEvent.SELECTED_SLIDER_HEROINE)
		{
		}

		public int Order
		{
			get;
			set;
		}

		public static void Shot(int p_order)
		{
			IronEvent_Lobby_Selected_Slider_Heroine pEvent = new IronEvent_Lobby_Selected_Slider_Heroine();
			pEvent.Order = p_order;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Item_Reinforce_Window, 0, this);
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Represent_Infor, 0, this);
		}
	}
}
