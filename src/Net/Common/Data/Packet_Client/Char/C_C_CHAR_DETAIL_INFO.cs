using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Char
{
    /// <summary>
    /// Asks for another player's character. Dest_UUID is a signed long here, while C_USERINFO.UUID
    /// is unsigned. Both sides of this record must use the signed form.
    /// </summary>
    public class C_C_CHAR_DETAIL_INFO : IPacketData
    {        
        public long     Dest_UUID;                  // 상대방 유저 UUID
        public long     Dest_CUID;                  // 상대방 캐릭터 UUID
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_CHAR_DETAIL_INFO()
        {

        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Dest_UUID       = kBuff.GetInt64();                  // 상대방 유저 UUID
            Dest_CUID       = kBuff.GetInt64();                  // 상대방 캐릭터 UUID            
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(Dest_UUID);                  // 상대방 유저 UUID
            kBuff.AddInt64(Dest_CUID);                  // 상대방 캐릭터 UUID
        }
    }
}
