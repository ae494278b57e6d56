using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Quest
{
    /// <summary>
    /// The body after UserInfo is QPID as a four-byte int and nothing else.
    /// </summary>
    public class C_C_QUEST_GETREWARD : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public int QPID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            QPID = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(QPID);
        }
    }
}
