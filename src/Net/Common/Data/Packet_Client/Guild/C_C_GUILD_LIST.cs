using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Guild
{
    public class C_C_GUILD_LIST : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public string SearchKey;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            // The key is passed as given, with no length or empty check on either side.
            SearchKey = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(SearchKey);
        }
    }
}
