using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Lobby
{
    /// <summary>
    /// The body after UserInfo is one byte, so LobbyID lies in 0 to 255.
    /// </summary>
    public class C_C_LOBBY_CHANGE : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte LobbyID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            LobbyID = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(LobbyID);
        }
    }
}
