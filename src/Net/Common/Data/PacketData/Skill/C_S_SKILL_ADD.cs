/*
 * Holds two classes. C_SUB_SKILL_ADD is one entry, an Int64 CUID and an Int32 SPID. C_S_SKILL_ADD
 * frames a list of those entries. On write, the outer packet sends a 16-bit count and then calls
 * each entry's ToBuffer. On read, it builds a new entry per count and lets the entry read its own
 * two fields.
 */
using System;
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Skill
{
    public class C_SUB_SKILL_ADD : IPacketData
    {
        public Int64 CUID;
        public Int32 SPID;

        public C_SUB_SKILL_ADD()
        {
        }

        /// <summary>
        /// Reads CUID then SPID, and this order must match ToBuffer below.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            CUID = (Int64)kBuff.GetInt64();
            SPID = (Int32)kBuff.GetInt();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt64((Int64)CUID);
            kBuff.AddInt((Int32)SPID);

        }

    }

    public class C_S_SKILL_ADD : IPacketData
    {
        public List<C_SUB_SKILL_ADD> SkillList = new List<C_SUB_SKILL_ADD>();

        public C_S_SKILL_ADD()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Appends entries in wire order without clearing SkillList. A zero or negative count adds
        /// nothing.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            int iCount_SkillList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_SkillList; ++i)
            {
                C_SUB_SKILL_ADD slot = new C_SUB_SKILL_ADD();
                slot.FromBuffer(ref kBuff);
                SkillList.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // The count is cast to short, so SkillList must have at most 32767 entries for the
            // count to match.
            short iCount_SkillList = (short)SkillList.Count;
            kBuff.AddShort(iCount_SkillList);
            for (int i = 0; i < iCount_SkillList; ++i)
            {
                SkillList[i].ToBuffer(ref kBuff);
            }

        }

        

        #endregion
    }
}
