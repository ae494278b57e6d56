/*
 * Serialises GroupQPID, QPID and Count as ints plus a Complete byte, in the same field order as
 * C_SUB_QUEST_LIST_UPDATE, so one encoded body decodes the same way through either class.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_S_QUEST_ADD : IPacketData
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
