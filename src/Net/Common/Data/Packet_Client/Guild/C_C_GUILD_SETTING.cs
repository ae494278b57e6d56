using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Guild
{
    public class C_C_GUILD_SETTING : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public string Notice;
        public byte AutoJoin;
        public string Icon;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            // Notice, AutoJoin, Icon is the same order as C_C_GUILD_CREATE after its name, not
            // CGuildInfo's Icon-then-AutoJoin order.
            Notice = kBuff.GetString();
            AutoJoin = kBuff.GetByte();
            Icon = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(Notice);
            kBuff.AddByte(AutoJoin);
            kBuff.AddString(Icon);
        }
    }
}
