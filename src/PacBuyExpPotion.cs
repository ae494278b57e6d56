using JalmeRia.Protocol;

/// <summary>
/// Buys exp potions of that item.
/// </summary>
public static class PacBuyExpPotion
{
	public static void SendPacket(int p_itemID, int p_count)
	{
		// Without a live network manager, the request is dropped, not queued.
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
		{
			Request.Builder rb = Request.CreateBuilder();
			rb.ItemId = p_itemID;
			rb.Amount = p_count;
			// 1f, as in the wait case of the info requests. This purchase always waits for its
			// reply.
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyExpPotion, rb, 1f);
		}
	}
}
