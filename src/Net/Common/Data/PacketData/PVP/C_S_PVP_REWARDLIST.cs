/*
 * Serialises an int DayPoint followed by a short-counted list of C_SUB_PVP_REWARDDATA entries;
 * DayPoint must come first in both directions, because the count is read from the position after
 * it.
 */
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_REWARDLIST : IPacketData
    {
        public int DayPoint;
        public List<C_SUB_PVP_REWARDDATA> RewardList = new List<C_SUB_PVP_REWARDDATA>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            DayPoint = kBuff.GetInt();

            // Entries are appended to RewardList, and a count of zero leaves it as initialised.
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                C_SUB_PVP_REWARDDATA kSub = new C_SUB_PVP_REWARDDATA();
                kSub.FromBuffer(ref kBuff);
                RewardList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(DayPoint);

            short Subing0 = (short)RewardList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                RewardList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
