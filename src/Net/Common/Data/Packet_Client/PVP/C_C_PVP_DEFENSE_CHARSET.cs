using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.PVP
{
    /// <summary>
    /// After UserInfo come two longs, 16 bytes, CUID1 first. Swapping the order here swaps the two
    /// values on the receiver.
    /// </summary>
    public class C_C_PVP_DEFENSE_CHARSET : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long CUID1;
        public long CUID2;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            CUID1 = kBuff.GetInt64();
            CUID2 = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(CUID1);
            kBuff.AddInt64(CUID2);
        }
    }
}
