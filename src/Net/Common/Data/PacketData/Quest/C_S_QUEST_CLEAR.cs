/*
 * Carries a single int QPID, read and written with no other fields.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_S_QUEST_CLEAR : IPacketData
    {
        public int QPID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            QPID = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(QPID);
        }
    }
}
