using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Guild
{
    public class C_C_GUILD_APPLY : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        /// <summary>
        /// This is a short, like CGuildInfo.GUID, so any id a guild record carries can be sent back
        /// here.
        /// </summary>
        public short GUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            GUID = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddShort(GUID);
        }
    }
}
