using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.PVP
{
    /// <summary>
    /// The body after UserInfo is a single byte, so LeagueType ranges from 0 to 255.
    /// </summary>
    public class C_C_PVP_RANK : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte LeagueType;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            LeagueType = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(LeagueType);
        }
    }
}
