using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Plunder
{
	/// <summary>
	/// After UserInfo come a four-byte int then one byte, five bytes.
	/// </summary>
	public class C_C_PLUNDER_LOG_DETAIL_INFO : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		public int Battle_IDX;
		public byte Log_Type;

		public void FromBuffer(ref CPacket_Recv kBuff)
		{
			UserInfo.FromBuffer(ref kBuff);
			Battle_IDX = kBuff.GetInt();
			Log_Type = kBuff.GetByte();
		}

		public void ToBuffer(ref CPacket_Send kBuff)
		{
			UserInfo.ToBuffer(ref kBuff);
			kBuff.AddInt(Battle_IDX);
			kBuff.AddByte(Log_Type);
		}
	}
}
