/*
 * Carries the outcome of a skill level-up: result, the CUID and SPID concerned, the new skill
 * level and gold, then skill point, interval and update time. FromBuffer and ToBuffer handle the
 * eight fields in the same order. UpdateTime travels as its Int64 tick count, the same encoding
 * the skill point packet uses.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Skill
{
    public class C_S_SKILL_LEVELUP : IPacketData
    {
        public byte Result;                                    // 스킬 레벨업 결과
        public Int64 CUID;                                     // 캐릭터 고유번호
        public Int32 SPID;                                     // 스킬 테이블 ID
        public byte SkillLevel;                                // 업데이트된 스킬 레벨
        public Int32 MyGold;                                   // 업데이트된 골드
        public byte SkillPoint;
        public Int32 Interval;
        public DateTime UpdateTime;

        public C_S_SKILL_LEVELUP()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Widths are mixed: CUID is 64-bit, SPID, MyGold and Interval are 32-bit, and the rest are
        /// single bytes. Each read must match the width written at that position.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            CUID = (Int64)kBuff.GetInt64();
            SPID = (Int32)kBuff.GetInt();
            SkillLevel = (byte)kBuff.GetByte();
            MyGold = (Int32)kBuff.GetInt();
            SkillPoint = (byte)kBuff.GetByte();
            Interval = (Int32)kBuff.GetInt();
            // Rebuilds the DateTime from ticks. Out-of-range ticks throw, and DateTimeKind is not
            // restored.
            Int64 Temp = (Int64)kBuff.GetInt64();
            DateTime Temp2 = new DateTime(Temp);
            UpdateTime = Temp2;
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddInt64((Int64)CUID);
            kBuff.AddInt((Int32)SPID);
            kBuff.AddByte((byte)SkillLevel);
            kBuff.AddInt((Int32)MyGold);
            kBuff.AddByte((byte)SkillPoint);
            kBuff.AddInt((Int32)Interval);
            // Only Ticks is sent, so a default UpdateTime goes out as 0 and reads back as
            // DateTime.MinValue.
            kBuff.AddInt64((Int64)UpdateTime.Ticks);

        }

        

        #endregion
    }
}
