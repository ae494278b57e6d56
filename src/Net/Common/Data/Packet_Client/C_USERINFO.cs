/*
 * Holds the UUID and ConnectKey that lead each client packet. The constructor copies them from
 * CNetManager.Instance.User, so that object must be reachable whenever a packet holding a
 * C_USERINFO is built. FromBuffer overwrites both, reading a ulong then a uint.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client
{
    public class C_USERINFO : IPacketData
    {
        public ulong            UUID;
        public uint             ConnectKey;
    
        public C_USERINFO()
        {
            UUID        = CNetManager.Instance.User.UUID;
            ConnectKey  = CNetManager.Instance.User.ConnectKey;
        }

        private void SetUserInfo()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UUID        = kBuff.GetUInt64();
            ConnectKey  = kBuff.GetUInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddUInt64(UUID);
            kBuff.AddUInt(ConnectKey);
        }
    }
}
