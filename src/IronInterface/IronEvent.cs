namespace IronInterface
{
	/// <summary>
	/// What a UI event is about.
	/// </summary>
	public enum IronEvent
	{
		NONE,
		SHOW_MESSAGE_BOX,
		SHOW_WAIT_MARK,
		HIDE_WAIT_MARK,
		SYSTEM_LOGIN_READY,
		UPDATE_STAMINA_POINT,
		UPDATE_ACCOUNT_INFOR,
		SHOW_BATTLE_MESSAGE,
		SHOW_HEADUP_STATUS_MESSAGE
	}
}
