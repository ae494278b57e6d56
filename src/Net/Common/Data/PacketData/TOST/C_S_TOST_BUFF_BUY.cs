/*
 * Carries the result of a buff purchase: a result byte, then the buff's short ID and Int32 value.
 * FromBuffer and ToBuffer keep this order, and BuffID and BuffValue use the same widths as in the
 * buff shop entries.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_BUFF_BUY : IPacketData
    {
        public byte Result;                                    // 버프 구매 요청 결과
        public Int16 BuffID;                                   // 버프 ID
        public Int32 BuffValue;                                // 버프 값

        public C_S_TOST_BUFF_BUY()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Result is read first, so the ID and value follow it in fixed order.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            BuffID = (Int16)kBuff.GetShort();
            BuffValue = (Int32)kBuff.GetInt();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddShort((Int16)BuffID);
            kBuff.AddInt((Int32)BuffValue);

        }

        

        #endregion
    }
}
