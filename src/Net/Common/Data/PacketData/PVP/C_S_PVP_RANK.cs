/*
 * Serialises a ranking page as a short count followed by that many C_SUB_PVP_RANK rows, each row
 * writing its own fields.
 */
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_RANK : IPacketData
    {
        public List<C_SUB_PVP_RANK> RankList = new List<C_SUB_PVP_RANK>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                C_SUB_PVP_RANK kSub = new C_SUB_PVP_RANK();
                kSub.FromBuffer(ref kBuff);
                RankList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // The count is narrowed to short, so RankList must hold no more than 32767 rows for
            // the prefix to match the rows that follow.
            short Subing0 = (short)RankList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                RankList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
