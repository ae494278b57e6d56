/*
 * Carries the result of a skill point charge and the resulting skill point value. Both are single
 * bytes, result first, in FromBuffer and ToBuffer.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Skill
{
    public class C_S_SKILL_POINT_CHARGE : IPacketData
    {
        public byte Result;                                    // 충전 결과
        public byte SkillPoint;

        public C_S_SKILL_POINT_CHARGE()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            SkillPoint = (byte)kBuff.GetByte();

        }

        /// <summary>
        /// Writes in the same order FromBuffer reads, result then SkillPoint.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddByte((byte)SkillPoint);
        }

        

        #endregion
    }
}
