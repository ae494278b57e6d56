using JalmeRia.Protocol;

namespace IronInterface
{
	/// <summary>
	/// The login scene's window. It shows when the scene is ready, with the id this device signed
	/// in with last, and its button signs in with the device's id (a first run takes the device's
	/// own and keeps it). On the sign-in's reply the game goes to the lobby.
	/// </summary>
	public class IronSelectLogin : IronVisibleBase
	{
		const string UserID = "UserID";

		public IronSelectLogin()
			: base(HandlerType.LoginScene_SelectLogin)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(UserID);
			BuildName();
		}

		public void OnClickLoginButton()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			LocalAppInfo local = ApplicationManager.Instance.LocalInfo;
			if (string.IsNullOrEmpty(local.UserID))
			{
				local.UserID = ApplicationManager.Instance.DeviceID;
				ApplicationManager.Instance.SaveLocalInfo();
			}
			IContents.Account.m_strAccountID = local.UserID;

			Request.Builder request = Request.CreateBuilder();
			LoginInfo.Builder pData = LoginInfo.CreateBuilder();
			pData.PlatformCode = 0;	// the device's own id, no sign-in service (Google's is 6)
			pData.PlatformId = IContents.Account.m_strAccountID;
			request.LoginInfo = pData.Build();
			ClientNetworkManager.Instance.Send(MsgID.Msg_Login, request, 1f);
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SYSTEM_LOGIN_READY:
					Show();
					ChangedLabelText(UserID, ((IronEvent_System_Login_Ready)p_objEvent).UserID);
					break;
				case IronEvent.SYSTEM_LOGIN_COMPLETE:
					csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.LOBBY);
					break;
			}
		}
	}
}
