/*
 * Serialises a list of C_SUB_PLUNDER_LOG_DATA rows as a short count followed by each row's own
 * fields, back to back.
 */
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_LOG : IPacketData
    {
        public List<C_SUB_PLUNDER_LOG_DATA> Log_List = new List<C_SUB_PLUNDER_LOG_DATA>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Rows are appended to Log_List, so decoding twice into one instance keeps both sets.
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                C_SUB_PLUNDER_LOG_DATA kSub = new C_SUB_PLUNDER_LOG_DATA();
                kSub.FromBuffer(ref kBuff);
                Log_List.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // Log_List must stay within the short range of 32767 rows for the written count to
            // match the rows.
            short Subing0 = (short)Log_List.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                Log_List[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
