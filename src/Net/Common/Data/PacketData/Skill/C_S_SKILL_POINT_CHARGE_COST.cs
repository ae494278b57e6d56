/*
 * Carries the charge cost as an Int32, followed by the MyCount and MaxCount bytes. FromBuffer and
 * ToBuffer use that same order.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Skill
{
    public class C_S_SKILL_POINT_CHARGE_COST : IPacketData
    {
        public Int32 Cost;                                     // 충전 비용
        public byte MyCount;
        public byte MaxCount;

        public C_S_SKILL_POINT_CHARGE_COST()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// MyCount and MaxCount are single bytes, so each holds 0 to 255 on the wire.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Cost = (Int32)kBuff.GetInt();
            MyCount = (byte)kBuff.GetByte();
            MaxCount = (byte)kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt((Int32)Cost);
            kBuff.AddByte((byte)MyCount);
            kBuff.AddByte((byte)MaxCount);
        }

        

        #endregion
    }
}
