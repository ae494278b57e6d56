/*
 * Carries the skill point state: the point byte, an Int32 interval in seconds and an update time.
 * The time travels as DateTime ticks in an Int64 and is rebuilt with new DateTime on read, which
 * loses the DateTimeKind. Read and write order is point, interval, time.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Skill
{
    public class C_S_SKILL_GET_POINT : IPacketData
    {
        public byte SkillPoint;                                // 스킬 포인트
        public Int32 IntervalSecond;
        public DateTime UpdateTime;

        public C_S_SKILL_GET_POINT()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            SkillPoint = (byte)kBuff.GetByte();
            IntervalSecond = (Int32)kBuff.GetInt();
            // new DateTime throws ArgumentOutOfRangeException if these ticks fall outside the
            // DateTime range.
            Int64 Temp = (Int64)kBuff.GetInt64();
            DateTime Temp2 = new DateTime(Temp);
            UpdateTime = Temp2;

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)SkillPoint);
            kBuff.AddInt((Int32)IntervalSecond);
            kBuff.AddInt64((Int64)UpdateTime.Ticks);

        }

        

        #endregion
    }
}
