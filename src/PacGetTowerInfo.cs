using JalmeRia.Protocol;

/// <summary>
/// Asks for the tower's standing and mercenaries; while the player waits for it, the busy mark
/// may show.
/// </summary>
public static class PacGetTowerInfo
{
	public static void ReqTowerInfo(bool p_isWait)
	{
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
		{
			Request.Builder rb = Request.CreateBuilder();
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_GetTowerInfo, rb, p_isWait ? 1f : 0f);
		}
	}
}
