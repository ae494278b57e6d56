/*
 * Carries the outcome of a box open: a result byte, the Int32 cost of the next open, then the
 * drawn items. The items go as a 16-bit count followed by each item's own fields. Each item entry
 * reads and writes itself, so this class only handles the header fields and the count.
 */
using System;
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_BOX_OPEN : IPacketData
    {
        public byte Result;                                    // 뽑기 결과
        public Int32 NextOpenCost;                             // 다음 뽑기 비용
        public List<C_SUB_TOST_BOX_ITEMDATA> ItemList = new List<C_SUB_TOST_BOX_ITEMDATA>();                  // 뽑은 아이템 리스트

        public C_S_TOST_BOX_OPEN()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------


        /// <summary>
        /// The header fields come before the count; reading them in another order would shift the
        /// whole item list.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            NextOpenCost = (Int32)kBuff.GetInt();
            // A zero or negative count leaves ItemList empty. Entries are appended without
            // clearing.
            int iCount_ItemList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_ItemList; ++i)
            {
                C_SUB_TOST_BOX_ITEMDATA slot = new C_SUB_TOST_BOX_ITEMDATA();
                slot.FromBuffer(ref kBuff);
                ItemList.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddInt((Int32)NextOpenCost);
            // The cast to short limits the list to 32767 items for the count to match.
            short iCount_ItemList = (short)ItemList.Count;
            kBuff.AddShort(iCount_ItemList);
            for (int i = 0; i < iCount_ItemList; ++i)
            {
                ItemList[i].ToBuffer(ref kBuff);
            }

        }

        

        #endregion
    }
}
