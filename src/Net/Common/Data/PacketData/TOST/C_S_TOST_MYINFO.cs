/*
 * Carries the player's own state: stage, rank, user count, point, stage type, an end time, a buff
 * list and a per-character HP list. The scalars come first, then EndTime as an Int64 tick count,
 * then each list as a 16-bit count with its entries. StageType goes on the wire before EndTime,
 * unlike the field declaration order, so the method bodies define the layout, not the
 * declarations.
 */
using System;
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_MYINFO : IPacketData
    {
        public Int16 Stage;
        public Int32 Rank;
        public Int32 UserCount;
        public Int32 Point;
        public DateTime EndTime;
        public byte StageType;
        public List<C_SUB_TOST_BUFF> BuffList = new List<C_SUB_TOST_BUFF>();
        public List<C_SUB_TOST_CHAR_HP> CharList = new List<C_SUB_TOST_CHAR_HP>();

        public C_S_TOST_MYINFO()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Stage = (Int16)kBuff.GetShort();
            Rank = (Int32)kBuff.GetInt();
            UserCount = (Int32)kBuff.GetInt();
            Point = (Int32)kBuff.GetInt();
            StageType = (byte)kBuff.GetByte();

            // EndTime is rebuilt from ticks. Out-of-range ticks make new DateTime throw, and the
            // Kind comes back as Unspecified.
            Int64 Temp = (Int64)kBuff.GetInt64();
            DateTime Temp2 = new DateTime(Temp);
            EndTime = Temp2;
            // One Int32 counter serves both lists and is reassigned before the second loop.
            Int32 Count = 0;
            // The short read widens to Int32, so a negative value skips the loop.
            Count = kBuff.GetShort();
            for (int i = 0; i < Count; ++i)
            {
                C_SUB_TOST_BUFF slot = new C_SUB_TOST_BUFF();
                slot.FromBuffer(ref kBuff);
                BuffList.Add(slot);
            }

            // The HP list follows the buff entries directly, so every buff entry must be read in
            // full first.
            Count = kBuff.GetShort();
            for (int i = 0; i < Count; ++i)
            {
                C_SUB_TOST_CHAR_HP slot = new C_SUB_TOST_CHAR_HP();
                slot.FromBuffer(ref kBuff);
                CharList.Add(slot);
            }


        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort((Int16)Stage);
            kBuff.AddInt((Int32)Rank);
            kBuff.AddInt((Int32)UserCount);
            kBuff.AddInt((Int32)Point);
            kBuff.AddByte((byte)StageType);

            Int64 Temp = (Int64)EndTime.Ticks;
            kBuff.AddInt64(Temp);

            // The counter is Int16, so each list must hold at most 32767 entries for its count to
            // match.
            Int16 Count = (Int16)BuffList.Count;
            kBuff.AddShort(Count);
            for (int i = 0; i < Count; ++i)
            {
                BuffList[i].ToBuffer(ref kBuff);
            }

            // Written after all buff entries, mirroring the read order.
            Count = (Int16)CharList.Count;
            kBuff.AddShort(Count);
            for (int i = 0; i < Count; ++i)
            {
                CharList[i].ToBuffer(ref kBuff);
            }

        }

        

        #endregion
    }
}
