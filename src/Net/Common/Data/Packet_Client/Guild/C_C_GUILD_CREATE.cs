using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Guild
{
    /// <summary>
    /// No guild id is sent in this request.
    /// </summary>
    public class C_C_GUILD_CREATE : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public string GuildName;
        public string Notice;
        public byte AutoJoin;
        public string Icon;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            GuildName = kBuff.GetString();
            Notice = kBuff.GetString();
            // AutoJoin comes before Icon here, the reverse of CGuildInfo. Each class must keep its
            // own order.
            AutoJoin = kBuff.GetByte();
            Icon = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(GuildName);
            kBuff.AddString(Notice);
            kBuff.AddByte(AutoJoin);
            kBuff.AddString(Icon);
        }
    }
}
