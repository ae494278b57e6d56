/*
 * Carries the buff shop list as a 16-bit count followed by that many buff shop entries. Each entry
 * reads and writes its own BuffID, BuffValue and Price.
 */
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_S_TOST_BUFFSHOPLIST : IPacketData
    {
        public List<C_SUB_TOST_BUFFSHOPDATA> ShopList = new List<C_SUB_TOST_BUFFSHOPDATA>();                // 버프 상점 리스트

        public C_S_TOST_BUFFSHOPLIST()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Appends one new entry per counted item; a count of zero or less leaves ShopList as
            // it was.
            int iCount_ShopList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_ShopList; ++i)
            {
                C_SUB_TOST_BUFFSHOPDATA slot = new C_SUB_TOST_BUFFSHOPDATA();
                slot.FromBuffer(ref kBuff);
                ShopList.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // ShopList.Count is cast to short, so the list must stay within 32767 entries for the
            // count to match.
            short iCount_ShopList = (short)ShopList.Count;
            kBuff.AddShort(iCount_ShopList);
            for (int i = 0; i < iCount_ShopList; ++i)
            {
                ShopList[i].ToBuffer(ref kBuff);
            }

        }

        

        #endregion
    }
}
