using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Mail
{
    /// <summary>
    /// One item taken out of a mail: its kind, how many, and the id it now has.
    /// </summary>
    public class C_SUB_MAIL_GET : IPacketData
    {
        public int IPID;
        public short ItemCount;
        public long IUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            IPID = kBuff.GetInt();
            ItemCount = kBuff.GetShort();
            IUID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(IPID);
            kBuff.AddShort(ItemCount);
            kBuff.AddInt64(IUID);
        }
    }
}
