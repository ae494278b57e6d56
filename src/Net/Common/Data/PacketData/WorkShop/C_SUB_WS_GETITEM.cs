/*
 * Describes one item in a workshop list: int IPID, int ItemCount, long IUID, read and written in
 * that order. It has no count of its own; C_S_WS_A_GET frames a run of these with a short count.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_SUB_WS_GETITEM : IPacketData
    {
        public int  IPID;
        public int  ItemCount;
        public long IUID;

        public C_SUB_WS_GETITEM()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            IPID        = kBuff.GetInt();
            ItemCount   = kBuff.GetInt();
            IUID        = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(IPID);
            kBuff.AddInt(ItemCount);
            kBuff.AddInt64(IUID);
        }
    }
}
