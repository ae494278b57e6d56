/*
 * Carries the outcome of a shop reset: a result byte followed by the Int32 reset count. FromBuffer
 * and ToBuffer use that order.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Shop
{
    public class C_S_SHOP_REFRESH : IPacketData
    {
        public byte Result;                                    // 리셋 하는것에 대한 결과
        public Int32 ResetCount;                               // 상점 리셋 횟수

        public C_S_SHOP_REFRESH()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Reads the byte before the int; swapping them would misread both fields.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            ResetCount = (Int32)kBuff.GetInt();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddInt((Int32)ResetCount);

        }

        

        #endregion
    }
}
