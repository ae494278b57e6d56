/*
 * Serialises a result byte followed by the play count and bought-ticket count as ints, in the same
 * order for reading and writing.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_BUY_TICKET : IPacketData
    {
        public byte Result;
        public int PlayCount;
        /// <summary>
        /// An int here, while C_S_PVP_MYINFO sends BuyTicketCount as a short.
        /// </summary>
        public int BuyTicketCount;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            PlayCount = kBuff.GetInt();
            BuyTicketCount = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddInt(PlayCount);
            kBuff.AddInt(BuyTicketCount);
        }
    }
}
