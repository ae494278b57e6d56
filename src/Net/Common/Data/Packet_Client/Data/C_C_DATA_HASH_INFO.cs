/*
 * Sends a hash string tagged by a byte type, after the C_USERINFO identity block. ToBuffer writes
 * the type before the string, and FromBuffer reads them in that order.
 */
using System.Text;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Data
{
    public class C_C_DATA_HASH_INFO : IPacketData
    {
        public byte      Hash_Type;
        public string    Hash;
        public C_USERINFO  UserInfo = new C_USERINFO();

        public C_C_DATA_HASH_INFO()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Hash_Type   = kBuff.GetByte();
            Hash        = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(Hash_Type);
            kBuff.AddString(Hash);
        }
    }
}
