/*
 * Reports a workshop stop as a result byte plus two long character identifiers, read and written
 * in that order. Its layout matches C_S_WS_D_STOP field for field.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_A_STOP : IPacketData
    {
        public byte    Result;
        public long    CUID1;
        public long    CUID2;

        public C_S_WS_A_STOP()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result  = kBuff.GetByte();
            CUID1 = kBuff.GetInt64();
            CUID2 = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddInt64(CUID1);
            kBuff.AddInt64(CUID2);
        }
    }
}
