/*
 * Serialises a list of C_SUB_MAIL_LIST entries as a short count followed by each entry's own
 * bytes, in list order.
 */
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Mail
{
    public class C_S_MAIL_LIST : IPacketData
    {
        public List<C_SUB_MAIL_LIST> MailDataList = new List<C_SUB_MAIL_LIST>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Entries are appended to MailDataList without clearing it, so each decode needs a
            // fresh instance.
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                C_SUB_MAIL_LIST kSub = new C_SUB_MAIL_LIST();
                kSub.FromBuffer(ref kBuff);
                MailDataList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // The count is narrowed to short, so the list must stay within 32767 entries for the
            // prefix to match what follows.
            short Subing0 = (short)MailDataList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                MailDataList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
