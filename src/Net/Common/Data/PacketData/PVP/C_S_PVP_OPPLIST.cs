/*
 * Serialises a list of C_SUB_PVP_OPP entries as a short count followed by each entry back to back;
 * for example, two opponents write count 2 and then both entries' fields.
 */
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_OPPLIST : IPacketData
    {
        public List<C_SUB_PVP_OPP> OppList = new List<C_SUB_PVP_OPP>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Appends to OppList without clearing it, so each decode needs a fresh instance.
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                C_SUB_PVP_OPP kSub = new C_SUB_PVP_OPP();
                kSub.FromBuffer(ref kBuff);
                OppList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            short Subing0 = (short)OppList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                OppList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
