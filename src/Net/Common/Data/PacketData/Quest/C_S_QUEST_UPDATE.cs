/*
 * Carries the state of one quest after an update: result, list type, group and quest IDs, progress
 * count and completion flag. FromBuffer and ToBuffer move the six fields in the same order, mixing
 * bytes and 32-bit ints. The two methods must stay in step with each other and with the peer.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_S_QUEST_UPDATE : IPacketData
    {
        public byte Result;                                    // 일일 보상 받기 성공, 실패
        public byte Type;                                      // 0:퀘스트, 1:일일 퀘스트
        public Int32 GroupQPID;                                // 그룹 퀘스트 ID
        public Int32 QPID;                                     // 퀘스트 ID
        public Int32 Count;                                    // 퀘스트 횟수
        public byte Complete;                                  // 퀘스트 완료 여부

        public C_S_QUEST_UPDATE()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Type and Complete are read as single bytes, unlike the Int32 IDs and Count, and these
        /// widths must match ToBuffer.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            Type = (byte)kBuff.GetByte();
            GroupQPID = (Int32)kBuff.GetInt();
            QPID = (Int32)kBuff.GetInt();
            Count = (Int32)kBuff.GetInt();
            Complete = (byte)kBuff.GetByte();

        }

        /// <summary>
        /// Mirrors FromBuffer: same fields, same order, same widths.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddByte((byte)Type);
            kBuff.AddInt((Int32)GroupQPID);
            kBuff.AddInt((Int32)QPID);
            kBuff.AddInt((Int32)Count);
            kBuff.AddByte((byte)Complete);

        }

        

        #endregion
    }
}
