/*
 * Carries the next stage as a short Stage and a byte StageType. ToBuffer writes and FromBuffer
 * reads them in that order.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_NEXTSTAGE : IPacketData
    {
        public Int16 Stage;                                    // 현재 스테이지
        public byte StageType;                                // 게임 타입

        public C_S_TOST_NEXTSTAGE()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Stage comes before StageType; swapping them would misread both fields.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Stage = (Int16)kBuff.GetShort();
            StageType = (byte)kBuff.GetByte();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort((Int16)Stage);
            kBuff.AddByte((byte)StageType);

        }

        

        #endregion
    }
}
