using JalmeRia.Protocol;

/// <summary>
/// Asks for the player's PvP standing and rewards; while the player waits for it, the busy mark
/// may show.
/// </summary>
public static class PacGetPVPInfo
{
	public static void ReqPvPInfo(bool p_isWait)
	{
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
		{
			Request.Builder rb = Request.CreateBuilder();
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_GetPVPInfo, rb, p_isWait ? 1f : 0f);
		}
	}
}
