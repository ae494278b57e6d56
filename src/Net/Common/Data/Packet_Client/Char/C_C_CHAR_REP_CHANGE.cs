/*
 * Asks for a new representative character by its byte CPID, sent after the C_USERINFO identity
 * block. FromBuffer reads the block and then the byte, the same order ToBuffer writes.
 */
using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Char
{
    public class C_C_CHAR_REP_CHANGE : IPacketData
    {
        public byte         CPID;        // 변경할 대표 캐릭터의 CPID
        public C_USERINFO     UserInfo = new C_USERINFO();

        public C_C_CHAR_REP_CHANGE()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            CPID = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(CPID);
        }
    }
}
