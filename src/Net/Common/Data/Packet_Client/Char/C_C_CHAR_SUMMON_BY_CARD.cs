/*
 * Asks for a summon using a card item, written as the C_USERINFO block followed by the int
 * Card_IPID. FromBuffer reads them in the same order.
 */
using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Char
{
    public class C_C_CHAR_SUMMON_BY_CARD : IPacketData
    {
        public int          Card_IPID;    // 카드 알파벳
        public C_USERINFO     UserInfo = new C_USERINFO();

        public C_C_CHAR_SUMMON_BY_CARD()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Card_IPID = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(Card_IPID);
        }
    }
}
