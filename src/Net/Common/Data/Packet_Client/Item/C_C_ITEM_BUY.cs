using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    public class C_C_ITEM_BUY : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte ShopType;
        public int IPID;
        public int Price;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            // After UserInfo the order is ShopType byte, IPID int, Price int. Reading them in any
            // other order shifts every later value.
            ShopType = kBuff.GetByte();
            IPID = kBuff.GetInt();
            Price = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(ShopType);
            kBuff.AddInt(IPID);
            kBuff.AddInt(Price);
        }
    }
}
