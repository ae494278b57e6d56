using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Plunder
{
	/// <summary>
	/// After UserInfo come a long then the result byte, nine bytes in all.
	/// </summary>
	public class C_C_PLUNDER_END : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		public long Dest_UUID;
		public byte BattleResult;

		public void FromBuffer(ref CPacket_Recv kBuff)
		{
			UserInfo.FromBuffer(ref kBuff);
			Dest_UUID = kBuff.GetInt64();
			BattleResult = kBuff.GetByte();
		}

		public void ToBuffer(ref CPacket_Send kBuff)
		{
			UserInfo.ToBuffer(ref kBuff);
			kBuff.AddInt64(Dest_UUID);
			kBuff.AddByte(BattleResult);
		}
	}
}
