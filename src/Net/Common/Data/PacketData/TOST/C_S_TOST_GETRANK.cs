/*
 * Carries the ranking list as a 16-bit count followed by that many rank rows. Each row reads and
 * writes its own fields, including three strings.
 */
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_GETRANK : IPacketData
    {
        public List<C_SUB_TOST_RANK> RankList = new List<C_SUB_TOST_RANK>();

        public C_S_TOST_GETRANK()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Each row is read fully before the next begins, so a row's read layout must match
            // what it writes.
            int iCount_RankList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_RankList; ++i)
            {
                C_SUB_TOST_RANK slot = new C_SUB_TOST_RANK();
                slot.FromBuffer(ref kBuff);
                RankList.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // Casting to short bounds the list at 32767 rows for the count to match.
            short iCount_RankList = (short)RankList.Count;
            kBuff.AddShort(iCount_RankList);
            for (int i = 0; i < iCount_RankList; ++i)
            {
                RankList[i].ToBuffer(ref kBuff);
            }

        }

        

        #endregion
    }
}
