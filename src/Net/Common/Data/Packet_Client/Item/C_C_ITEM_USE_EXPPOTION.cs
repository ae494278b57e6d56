using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    /// <summary>
    /// After UserInfo come a long then a byte, nine bytes. The byte comes last in this packet.
    /// </summary>
    public class C_C_ITEM_USE_EXPPOTION : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long CUID;
        public byte EXPType;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            CUID = kBuff.GetInt64();
            EXPType = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(CUID);
            kBuff.AddByte(EXPType);
        }
    }
}
