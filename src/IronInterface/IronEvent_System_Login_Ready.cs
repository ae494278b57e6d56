namespace IronInterface
{
	/// <summary>
	/// The login scene is ready for the player to log in; carries the id this device logged in with
	/// last (empty on a first run). Goes to the login selection window.
	/// </summary>
	public class IronEvent_System_Login_Ready : IronUIEvent
	{
		public IronEvent_System_Login_Ready()
			: base(IronEvent.SYSTEM_LOGIN_READY)
		{
		}

		public string UserID
		{
			get;
			set;
		}

		public static void Shot(string p_userID)
		{
			IronEvent_System_Login_Ready pEvent = new IronEvent_System_Login_Ready();
			pEvent.UserID = p_userID;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(HandlerType.LoginScene_SelectLogin, 0, this);
		}
	}
}
