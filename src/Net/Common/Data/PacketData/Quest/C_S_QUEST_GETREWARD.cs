/*
 * Carries the outcome of a quest reward claim. That is a result byte plus four Int32 values
 * describing the quest shown next. FromBuffer reads and ToBuffer writes the same five fields in
 * the same order, so changing one method alone breaks the parse on the other side.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_S_QUEST_GETREWARD : IPacketData
    {
        public byte Result;                                    // 보상받기 결과
        public Int32 NextQPID;                                 // 다음 그룹에서 보여질 퀘스트 ID
        public Int32 NextGroupQPID;                            // 다음 그룹에서 보여질 퀘스트 그룹 ID
        public Int32 NextCount;                                // 다음 그룹에서 보여질 퀘스트 Count
        public Int32 NextComplete;                             // 다음 그룹에서 보여질 퀘스트 Complete

        public C_S_QUEST_GETREWARD()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Each Get call reads the next value from the same buffer, so the order here must match
        /// ToBuffer exactly.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            NextQPID = (Int32)kBuff.GetInt();
            NextGroupQPID = (Int32)kBuff.GetInt();
            NextCount = (Int32)kBuff.GetInt();
            NextComplete = (Int32)kBuff.GetInt();
        }

        /// <summary>
        /// Writes in the order FromBuffer reads. A new field needs a matching read at the same
        /// position.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddInt((Int32)NextQPID);
            kBuff.AddInt((Int32)NextGroupQPID);
            kBuff.AddInt((Int32)NextCount);
            kBuff.AddInt((Int32)NextComplete);

        }

        

        #endregion
    }
}
