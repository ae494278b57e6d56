/*
 * Serialises a mail-get message as a fixed sequence: a box type byte, a 64-bit mail id, then a
 * short count followed by that many C_SUB_MAIL_GET entries, each writing and reading its own
 * fields. FromBuffer and ToBuffer walk the fields in the same order, because the layout carries no
 * tags.
 */
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Mail
{
    public class C_S_MAIL_GET : IPacketData
    {
        public byte BoxType;
        public long MailID;
        public List<C_SUB_MAIL_GET> ItemList = new List<C_SUB_MAIL_GET>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            BoxType = kBuff.GetByte();
            MailID = kBuff.GetInt64();

            // The count arrives as a short and is widened to int; zero or a negative value leaves
            // ItemList with no new entries.
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                C_SUB_MAIL_GET kSub = new C_SUB_MAIL_GET();
                kSub.FromBuffer(ref kBuff);
                ItemList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(BoxType);
            kBuff.AddInt64(MailID);

            short Subing0 = (short)ItemList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                ItemList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
