using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.HeartBeat
{
    public class C_C_HEARTBEAT : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long LastUpdateTick;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            // A long passed through as read, with no conversion to DateTime, so any unit the two
            // ends agree on carries over.
            LastUpdateTick = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(LastUpdateTick);
        }
    }
}
