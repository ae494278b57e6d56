/*
 * Pairs a CUID with its HP as an Int64 followed by an Int32. The info packet reads these entries
 * back to back, so the order and widths must stay fixed.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_SUB_TOST_CHAR_HP : IPacketData
    {
        public Int64 CUID;                                     // 캐릭터 고유 번호
        public Int32 HP;                                       // HP

        public C_SUB_TOST_CHAR_HP()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            CUID = (Int64)kBuff.GetInt64();
            HP = (Int32)kBuff.GetInt();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt64((Int64)CUID);
            kBuff.AddInt((Int32)HP);

        }

    }
}
