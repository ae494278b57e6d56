/*
 * Carries the shop state: five reset times, five reset counts and the list of shop entries. Times
 * travel as DateTime tick counts in 64-bit ints and counts as 32-bit ints. The entry list follows
 * as a 16-bit count, then each entry's own serialization. The order is all five times, then all
 * five counts, then the list, not time and count in pairs, so both sides must follow this grouped
 * order.
 */
using System;
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Shop
{
    public class C_S_SHOP_LIST : IPacketData
    {
        public DateTime ResetTime1;
        public DateTime ResetTime2;
        public DateTime ResetTime3;
        public DateTime ResetTime4;
        public DateTime ResetTime5;

        public Int32 ResetCount1;
        public Int32 ResetCount2;
        public Int32 ResetCount3;
        public Int32 ResetCount4;
        public Int32 ResetCount5;
        public List<C_SUB_SHOP_LIST_DATA> ShopData_List = new List<C_SUB_SHOP_LIST_DATA>();           // 상점에 등록된 상품 정보 리스트 (50개)

        public C_S_SHOP_LIST()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Entries are appended to ShopData_List, so use a fresh instance.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Each Int64 is a tick count turned back into a DateTime. new DateTime throws
            // ArgumentOutOfRangeException for values outside its tick range, and the result has
            // DateTimeKind.Unspecified.
            Int64 nResetTime = kBuff.GetInt64();
            ResetTime1 = new DateTime(nResetTime);

            nResetTime = kBuff.GetInt64();
            ResetTime2 = new DateTime(nResetTime);

            nResetTime = kBuff.GetInt64();
            ResetTime3 = new DateTime(nResetTime);

            nResetTime = kBuff.GetInt64();
            ResetTime4 = new DateTime(nResetTime);

            nResetTime = kBuff.GetInt64();
            ResetTime5 = new DateTime(nResetTime);

            // The five counts follow only after all five times.
            ResetCount1 = kBuff.GetInt();
            ResetCount2 = kBuff.GetInt();
            ResetCount3 = kBuff.GetInt();
            ResetCount4 = kBuff.GetInt();
            ResetCount5 = kBuff.GetInt();


            // A count read as zero or negative leaves the list empty.
            int iCount_ShopData_List = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_ShopData_List; ++i)
            {
                C_SUB_SHOP_LIST_DATA slot = new C_SUB_SHOP_LIST_DATA();
                slot.FromBuffer(ref kBuff);
                ShopData_List.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // Only Ticks is written, so DateTime.Kind is not carried. An unset field sends 0,
            // which reads back as DateTime.MinValue.
            kBuff.AddInt64(ResetTime1.Ticks);
            kBuff.AddInt64(ResetTime2.Ticks);
            kBuff.AddInt64(ResetTime3.Ticks);
            kBuff.AddInt64(ResetTime4.Ticks);
            kBuff.AddInt64(ResetTime5.Ticks);

            kBuff.AddInt(ResetCount1);
            kBuff.AddInt(ResetCount2);
            kBuff.AddInt(ResetCount3);
            kBuff.AddInt(ResetCount4);
            kBuff.AddInt(ResetCount5);
            // The count is cast to short, so the entry list must stay at or below 32767 items for
            // the count to match.
            short iCount_ShopData_List = (short)ShopData_List.Count;
            kBuff.AddShort(iCount_ShopData_List);
            for (int i = 0; i < iCount_ShopData_List; ++i)
            {
                ShopData_List[i].ToBuffer(ref kBuff);
            }

        }

        #endregion
    }
}
