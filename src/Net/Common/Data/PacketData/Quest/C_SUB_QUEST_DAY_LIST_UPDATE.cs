/*
 * Serialises one daily quest update as QPID, Count and a Complete byte; it does not implement
 * IPacketData, but it has the same FromBuffer and ToBuffer pair.
 */
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_SUB_QUEST_DAY_LIST_UPDATE
    {
        public int QPID;
        public int Count;
        public byte Complete;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            QPID = kBuff.GetInt();
            Count = kBuff.GetInt();
            Complete = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(QPID);
            kBuff.AddInt(Count);
            kBuff.AddByte(Complete);
        }
    }
}
