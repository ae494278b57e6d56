using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Shop
{
    /// <summary>
    /// The body after UserInfo is the single ShopType byte, in the same position as in the buy
    /// packet.
    /// </summary>
    public class C_C_SHOP_REFRESH : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte ShopType;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            ShopType = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(ShopType);
        }
    }
}
