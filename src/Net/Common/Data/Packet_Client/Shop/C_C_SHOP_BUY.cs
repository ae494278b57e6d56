using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Shop
{
    /// <summary>
    /// After UserInfo come two bytes then an int, six bytes. ShopType must stay ahead of Slot on
    /// both sides.
    /// </summary>
    public class C_C_SHOP_BUY : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte ShopType;
        public byte Slot;
        public int IPID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            ShopType = kBuff.GetByte();
            Slot = kBuff.GetByte();
            IPID = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(ShopType);
            kBuff.AddByte(Slot);
            kBuff.AddInt(IPID);
        }
    }
}
