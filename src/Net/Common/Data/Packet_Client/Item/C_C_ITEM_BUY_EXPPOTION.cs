using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    /// <summary>
    /// After UserInfo the body is one byte then a short, three bytes; FromBuffer and ToBuffer must
    /// keep this order.
    /// </summary>
    public class C_C_ITEM_BUY_EXPPOTION : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte EXPType;
        public short Count;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            EXPType = kBuff.GetByte();
            Count = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(EXPType);
            kBuff.AddShort(Count);
        }
    }
}
