using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Skill
{
    /// <summary>
    /// After UserInfo come an eight-byte long then a four-byte int, twelve bytes, in this order.
    /// </summary>
    public class C_C_SKILL_LEVELUP : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long CUID;
        public int SPID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            CUID = kBuff.GetInt64();
            SPID = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(CUID);
            kBuff.AddInt(SPID);
        }
    }
}
