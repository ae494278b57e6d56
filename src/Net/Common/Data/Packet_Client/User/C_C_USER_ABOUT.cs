using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.User
{
    /// <summary>
    /// The text is a length-prefixed UTF-16 string. A null goes out empty and reads back as an
    /// empty string.
    /// </summary>
    public class C_C_USER_ABOUT : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public string UserAbout;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            UserAbout = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(UserAbout);
        }
    }
}
