/*
 * Serialises four single-byte values, result, battle result, type and slot, in one fixed order for
 * reading and writing.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_END : IPacketData
    {
        public byte Result;
        public byte BattleResult;
        public byte WS_Type;
        /// <summary>
        /// Slot travels as a byte, as it does in C_S_PLUNDER_OPP.
        /// </summary>
        public byte Slot;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            BattleResult = kBuff.GetByte();
            WS_Type = kBuff.GetByte();
            Slot = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddByte(BattleResult);
            kBuff.AddByte(WS_Type);
            kBuff.AddByte(Slot);
        }
    }
}
