/*
 * Carries the end-of-run result: point, added point, added stars, stage and result code, in that
 * order on the wire. Point and Stage are shorts, Point_Add and Star_Add are Int32s, and Result is
 * a single byte at the end. Both methods use these widths.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_END : IPacketData
    {
        public Int16 Point;                                    // 포인트
        public Int32 Point_Add;                                // 추가 포인트
        public Int32 Star_Add;                                 // 추가된 별
        public Int16 Stage;
        public byte Result;                                    // 종료 결과

        public C_S_TOST_END()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Result is read last here, unlike packets that lead with it, and the order must match
        /// ToBuffer.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Point = (Int16)kBuff.GetShort();
            Point_Add = (Int32)kBuff.GetInt();
            Star_Add = (Int32)kBuff.GetInt();
            Stage = (Int16)kBuff.GetShort();
            Result = (byte)kBuff.GetByte();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort((Int16)Point);
            kBuff.AddInt((Int32)Point_Add);
            kBuff.AddInt((Int32)Star_Add);
            kBuff.AddShort((Int16)Stage);
            kBuff.AddByte((byte)Result);

        }

        

        #endregion
    }
}
