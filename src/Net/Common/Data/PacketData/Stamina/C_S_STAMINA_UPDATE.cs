/*
 * Carries stamina state: result, current and maximum stamina as shorts, an update time and a
 * charging flag. Unlike the other time fields in this set, UpdateTime travels as an unsigned
 * 64-bit tick count, converted to and from Int64 around the DateTime. Both methods keep the order
 * result, stamina, max, time, flag.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Stamina
{
    public class C_S_STAMINA_UPDATE : IPacketData
    {
        public byte Result;                                    // 결과
        public Int16 Stamina;
        public Int16 StaminaMax;
        public DateTime UpdateTime;
        public byte IsCharge;                                  // 충전 진행 중이면 1

        public C_S_STAMINA_UPDATE()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            Stamina = (Int16)kBuff.GetShort();
            StaminaMax = (Int16)kBuff.GetShort();
            // The unsigned value is cast back to Int64 for the DateTime constructor, which throws
            // if the ticks are out of range.
            ulong Temp = (ulong)kBuff.GetUInt64();
            DateTime Temp2 = new DateTime((Int64)Temp);
            UpdateTime = Temp2;
            IsCharge = (byte)kBuff.GetByte();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddShort((Int16)Stamina);
            kBuff.AddShort((Int16)StaminaMax);
            // DateTime ticks are never negative, so the cast to ulong keeps the value unchanged.
            ulong Temp = (ulong)UpdateTime.Ticks;
            kBuff.AddUInt64(Temp);
            kBuff.AddByte((byte)IsCharge);

        }

        

        #endregion
    }
}
