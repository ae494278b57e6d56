using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Mail
{
    /// <summary>
    /// One mail in the box: its id and box, the item it carries, and when it was sent (ticks).
    /// </summary>
    public class C_SUB_MAIL_LIST : IPacketData
    {
        public long MailID;
        public byte BoxType;
        public int IPID;
        public short ItemCount;
        public DateTime SendTime;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            MailID = kBuff.GetInt64();
            BoxType = kBuff.GetByte();
            IPID = kBuff.GetInt();
            ItemCount = kBuff.GetShort();
            SendTime = new DateTime(kBuff.GetInt64());
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt64(MailID);
            kBuff.AddByte(BoxType);
            kBuff.AddInt(IPID);
            kBuff.AddShort(ItemCount);
            kBuff.AddInt64(SendTime.Ticks);
        }
    }
}
