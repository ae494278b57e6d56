using System;
using JalmeRia.Protocol;

namespace QuaroRo
{
	/// <summary>
	/// The cheat command "ADDITEM item-number [count]": asks the server for that item (one if no
	/// count is given).
	/// </summary>
	public class CommandAddInventory : IronCommandLine
	{
		public void Action(string[] p_list)
		{
			if (p_list.Length < 2)
				return;
			int itemID;
			int count = 1;
			if (!int.TryParse(p_list[1], out itemID) || (p_list.Length > 2 && !int.TryParse(p_list[2], out count)))
				return;
			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder builder = Request.CreateBuilder();
				builder.ItemId = itemID;
				builder.Amount = count;
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatItem, builder);
			}
		}
	}
}
