using JalmeRia.Protocol;

/// <summary>
/// Tells the server the player went to review the game; with reward, the review's reward is
/// still to be given.
/// </summary>
public static class PacReview
{
	public static void SendPacket(bool p_isReward)
	{
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
		{
			Request.Builder rb = Request.CreateBuilder();
			rb.Value = p_isReward ? 1 : 0;
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_ReviewEvent, rb, 0f);
		}
	}
}
