using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.PVP
{
    /// <summary>
    /// The body after UserInfo is one long, eight bytes, laid out like the start of the end packet.
    /// </summary>
    public class C_C_PVP_GIVEUP : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long Def_UUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Def_UUID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(Def_UUID);
        }
    }
}
