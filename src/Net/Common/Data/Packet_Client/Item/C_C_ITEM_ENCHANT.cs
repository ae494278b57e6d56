using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    /// <summary>
    /// After UserInfo come eleven longs, 88 bytes. All of them are always sent, so an unused slot
    /// still takes eight bytes.
    /// </summary>
    public class C_C_ITEM_ENCHANT : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long IUID;
        public long Res_IUID1;
        public long Res_IUID2;
        public long Res_IUID3;
        public long Res_IUID4;
        public long Res_IUID5;
        public long Res_IUID6;
        public long Res_IUID7;
        public long Res_IUID8;
        public long Res_IUID9;
        public long Res_IUID0;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IUID = kBuff.GetInt64();
            Res_IUID1 = kBuff.GetInt64();
            Res_IUID2 = kBuff.GetInt64();
            Res_IUID3 = kBuff.GetInt64();
            Res_IUID4 = kBuff.GetInt64();
            Res_IUID5 = kBuff.GetInt64();
            Res_IUID6 = kBuff.GetInt64();
            Res_IUID7 = kBuff.GetInt64();
            Res_IUID8 = kBuff.GetInt64();
            Res_IUID9 = kBuff.GetInt64();
            // Res_IUID0 is read last, after Res_IUID9, and ToBuffer writes it last too; any
            // renumbering must keep it in that position.
            Res_IUID0 = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(IUID);
            kBuff.AddInt64(Res_IUID1);
            kBuff.AddInt64(Res_IUID2);
            kBuff.AddInt64(Res_IUID3);
            kBuff.AddInt64(Res_IUID4);
            kBuff.AddInt64(Res_IUID5);
            kBuff.AddInt64(Res_IUID6);
            kBuff.AddInt64(Res_IUID7);
            kBuff.AddInt64(Res_IUID8);
            kBuff.AddInt64(Res_IUID9);
            kBuff.AddInt64(Res_IUID0);
        }
    }
}
