/*
 * Asks for an item to be created. It sends the C_USERINFO identity block first, then int IPID and
 * short ItemCount; FromBuffer reads the same order. UserInfo starts out holding the current user's
 * values from its constructor.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Admin
{
    public class C_C_ADMIN_CREATEITEM : IPacketData
    {
        public int      IPID;
        public short    ItemCount;
        public C_USERINFO UserInfo = new C_USERINFO();
        
        public C_C_ADMIN_CREATEITEM()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IPID        = kBuff.GetInt();
            ItemCount   = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(IPID);
            kBuff.AddShort(ItemCount);
        }
    }
}
