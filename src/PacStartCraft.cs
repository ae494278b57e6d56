using JalmeRia.Protocol;

/// <summary>
/// The request that starts a craft in the forge: its kind, how long it takes and the two heroes
/// (0 for none) that work at it.
/// </summary>
public static class PacStartCraft
{
	public static void SendStartCraft(CraftType p_type, int p_time, int p_hero1, int p_hero2)
	{
		if (!MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			return;
		Request.Builder builder = Request.CreateBuilder();
		builder.CraftType = (int)p_type;
		builder.CraftTime = p_time;
		if (p_hero1 != 0)
			builder.AddSelectedHeroes(p_hero1);
		if (p_hero2 != 0)
			builder.AddSelectedHeroes(p_hero2);
		MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_StartCraft, builder, 1f);
	}
}
