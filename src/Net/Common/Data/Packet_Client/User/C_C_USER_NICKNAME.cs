using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.User
{
    /// <summary>
    /// After UserInfo come the name as a length-prefixed string, then one byte. The offset of that
    /// byte depends on the name's length.
    /// </summary>
    public class C_C_USER_NICKNAME : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public string NickName;
        public byte Tutorial;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            NickName = kBuff.GetString();
            Tutorial = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(NickName);
            kBuff.AddByte(Tutorial);
        }
    }
}
