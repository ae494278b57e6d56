using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Mail
{
    /// <summary>
    /// The body after UserInfo is MailID as one long, eight bytes.
    /// </summary>
    public class C_C_MAIL_GET : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long MailID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            MailID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(MailID);
        }
    }
}
