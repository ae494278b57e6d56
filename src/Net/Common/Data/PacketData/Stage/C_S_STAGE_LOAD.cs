/*
 * Carries a list of stage entries as a 16-bit count followed by each entry's own serialization.
 * The element type is named through the Sub namespace relative to this one, and each entry reads
 * and writes its own fields.
 */
using System.Collections.Generic;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Stage
{
    public class C_S_STAGE_LOAD : IPacketData
    {
        public List<Sub.C_SUB_STAGE_LOAD> StageList = new List<Sub.C_SUB_STAGE_LOAD>();

        public C_S_STAGE_LOAD()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Appends to StageList; a zero or negative count leaves it unchanged.
            int iCount_StageList = (short)kBuff.GetShort();
            for (int i = 0; i < iCount_StageList; ++i)
            {
                Sub.C_SUB_STAGE_LOAD slot = new Sub.C_SUB_STAGE_LOAD();
                slot.FromBuffer(ref kBuff);
                StageList.Add(slot);
            }

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // The count is cast to short, so at most 32767 entries can be sent with a matching
            // count.
            short iCount_StageList = (short)StageList.Count;
            kBuff.AddShort(iCount_StageList);
            for (int i = 0; i < iCount_StageList; ++i)
            {
                StageList[i].ToBuffer(ref kBuff);
            }

        }

        #endregion
    }
}
