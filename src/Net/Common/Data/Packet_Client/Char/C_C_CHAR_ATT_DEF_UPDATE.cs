/*
 * Reports new attack and defense values for one character: the C_USERINFO block, then long CUID,
 * int Attack and int Defense. FromBuffer reads exactly what ToBuffer writes, in that order.
 */
using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Char
{
    public class C_C_CHAR_ATT_DEF_UPDATE : IPacketData
    {
        public long     CUID;
        public int      Attack;
        public int      Defense;
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_CHAR_ATT_DEF_UPDATE()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // As in each client packet here, the identity block comes first, so the payload reads
            // start after it.
            UserInfo.FromBuffer(ref kBuff);
            CUID = kBuff.GetInt64();
            Attack = kBuff.GetInt();
            Defense = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(CUID);
            kBuff.AddInt(Attack);
            kBuff.AddInt(Defense);
        }
    }
}
