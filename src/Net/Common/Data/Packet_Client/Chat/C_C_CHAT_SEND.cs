/*
 * Sends a chat message with the sender's display details. After the C_USERINFO block come the
 * nickname string, a long LastUpdateTick, a byte for the representative character, the message
 * string and the guild name string. FromBuffer and ToBuffer follow that order exactly.
 */
using System.Text;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Chat
{
    public class C_C_CHAT_SEND : IPacketData
    {
        public string         UserNick;            // 유저 닉네임
        public long           LastUpdateTick;      // 마지막으로 정보 갱신된 시간
        public byte           RepChar;             // 대표 캐릭터
        public string         Message;             // 사용자의 채팅 메시지
        public string         GuildName;           // 길드 이름
        public C_USERINFO     UserInfo = new C_USERINFO();

        public C_C_CHAT_SEND()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            UserNick        = kBuff.GetString();
            // This long sits between two strings. Adding or dropping a string on one side only
            // would misread this tick and every field after it.
            LastUpdateTick  = kBuff.GetInt64();
            RepChar         = kBuff.GetByte();
            Message         = kBuff.GetString();
            GuildName       = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(UserNick);
            kBuff.AddInt64(LastUpdateTick);
            kBuff.AddByte(RepChar);            
            kBuff.AddString(Message);
            kBuff.AddString(GuildName);
        }
    }
}
