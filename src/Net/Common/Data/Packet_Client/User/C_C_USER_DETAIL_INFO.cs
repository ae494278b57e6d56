using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.User
{
    /// <summary>
    /// The body after UserInfo is Dest_UUID as one long, eight bytes.
    /// </summary>
    public class C_C_USER_DETAIL_INFO : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long Dest_UUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Dest_UUID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(Dest_UUID);
        }
    }
}
