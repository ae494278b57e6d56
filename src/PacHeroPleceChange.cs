using JalmeRia.Protocol;

/// <summary>
/// Changes so many goddess soul stones into soul stones of that hero.
/// </summary>
public static class PacHeroPleceChange
{
	public static void Send(int p_heroID, int p_count)
	{
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
		{
			Request.Builder rb = Request.CreateBuilder();
			rb.HeroId = p_heroID;
			rb.Amount = p_count;
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_HeroPleceChange, rb, 1f);
		}
	}
}
