using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.TOST
{
    /// <summary>
    /// After UserInfo come a short then an int, six bytes. Price is carried as given, with no check
    /// here.
    /// </summary>
    public class C_C_TOST_BUFF_BUY : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public short BuffID;
        public int Price;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            BuffID = kBuff.GetShort();
            Price = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddShort(BuffID);
            kBuff.AddInt(Price);
        }
    }
}
