/*
 * Serialises one quest update as GroupQPID, QPID, Count and a Complete byte; it has the same
 * layout as C_S_QUEST_ADD but does not implement IPacketData.
 */
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_SUB_QUEST_LIST_UPDATE
    {
        public int GroupQPID;
        public int QPID;
        public int Count;
        public byte Complete;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            GroupQPID = kBuff.GetInt();
            QPID = kBuff.GetInt();
            Count = kBuff.GetInt();
            Complete = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(GroupQPID);
            kBuff.AddInt(QPID);
            kBuff.AddInt(Count);
            kBuff.AddByte(Complete);
        }
    }
}
