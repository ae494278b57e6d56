using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.WorkShop
{
	/// <summary>
	/// After UserInfo come the slot byte then two longs, 17 bytes. The slot comes first in this
	/// packet.
	/// </summary>
	public class C_C_WS_A_START : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		public byte Slot;
		public long CUID1;
		public long CUID2;

		public void FromBuffer(ref CPacket_Recv kBuff)
		{
			UserInfo.FromBuffer(ref kBuff);
			Slot = kBuff.GetByte();
			CUID1 = kBuff.GetInt64();
			CUID2 = kBuff.GetInt64();
		}

		public void ToBuffer(ref CPacket_Send kBuff)
		{
			UserInfo.ToBuffer(ref kBuff);
			kBuff.AddByte(Slot);
			kBuff.AddInt64(CUID1);
			kBuff.AddInt64(CUID2);
		}
	}
}
