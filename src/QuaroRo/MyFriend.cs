using JalmeRia.Protocol;

namespace QuaroRo
{
	/// <summary>
	/// The player's friends: the friend picked to be deleted (-1 for none).
	/// </summary>
	public class MyFriend
	{
		public int CurTargetDeleteIdx = -1;

		/// <summary>Asks the server to delete the friend of that number.</summary>
		public void FrientDelete(int p_friendIdx)
		{
			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder rb = Request.CreateBuilder();
				rb.DbIdx = p_friendIdx;
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_FriendDelete, rb, 1f);
			}
		}
	}
}
