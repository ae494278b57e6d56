using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Login
{
    /// <summary>
    /// Five length-prefixed strings follow UserInfo in this order. A null token is sent as an empty
    /// one, so the receiver sees an empty string, never null.
    /// </summary>
    public class C_C_LOGIN : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public string ID;
        public string DUID;
        public string Google_Token;
        public string Apple_Token;
        public string Facebook_Token;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            ID = kBuff.GetString();
            DUID = kBuff.GetString();
            Google_Token = kBuff.GetString();
            Apple_Token = kBuff.GetString();
            Facebook_Token = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddString(ID);
            kBuff.AddString(DUID);
            kBuff.AddString(Google_Token);
            kBuff.AddString(Apple_Token);
            kBuff.AddString(Facebook_Token);
        }
    }
}
