using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    /// <summary>
    /// The body after UserInfo is a single long, eight bytes, at the same place both ways.
    /// </summary>
    public class C_C_ITEM_LOCK : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long IUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IUID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(IUID);
        }
    }
}
