/*
 * Carries two quest update lists, daily entries and regular entries. Each list is sent as a 16-bit
 * count followed by that many entries. The element types serialize themselves, so this class only
 * frames the counts and hands each entry to its own FromBuffer or ToBuffer. The daily list always
 * comes first on the wire, then the regular list.
 */
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Quest
{
    public class C_S_QUEST_LIST_UPDATE : IPacketData
    {
        public List<C_SUB_QUEST_DAY_LIST_UPDATE> QuestDayList = new List<C_SUB_QUEST_DAY_LIST_UPDATE>();           // 일일퀘스트 업데이트 리스트
        public List<C_SUB_QUEST_LIST_UPDATE> QuestList = new List<C_SUB_QUEST_LIST_UPDATE>();                      // 퀘스트 업데이트 리스트

        public C_S_QUEST_LIST_UPDATE()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Appends to the lists without clearing them, so call it on a fresh instance. A count of 0
        /// leaves a list empty.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // The count is read as a signed short, so a negative value makes the loop run zero
            // times.
            int iCount_QuestDayList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_QuestDayList; ++i)
            {
                C_SUB_QUEST_DAY_LIST_UPDATE slot = new C_SUB_QUEST_DAY_LIST_UPDATE();
                slot.FromBuffer(ref kBuff);
                QuestDayList.Add(slot);
            }

            int iCount_QuestList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_QuestList; ++i)
            {
                C_SUB_QUEST_LIST_UPDATE slot = new C_SUB_QUEST_LIST_UPDATE();
                slot.FromBuffer(ref kBuff);
                QuestList.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // The count is cast to short, so the list must hold at most 32767 entries for the sent
            // count to match the entries that follow.
            short iCount_QuestDayList = (short)QuestDayList.Count;
            kBuff.AddShort(iCount_QuestDayList);
            for (int i = 0; i < iCount_QuestDayList; ++i)
            {
                QuestDayList[i].ToBuffer(ref kBuff);
            }
            short iCount_QuestList = (short)QuestList.Count;
            kBuff.AddShort(iCount_QuestList);
            for (int i = 0; i < iCount_QuestList; ++i)
            {
                QuestList[i].ToBuffer(ref kBuff);
            }

        }

        

        #endregion
    }
}
