using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.TOST
{
    /// <summary>
    /// After UserInfo come a long, three bytes, two longs and two ints, 35 bytes in all.
    /// </summary>
    public class C_C_TOST_END : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long Def_UUID;
        public byte Result;
        public byte Difficulty;
        public byte ClearStar;
        public long CUID1;
        public long CUID2;
        public int HP1;
        public int HP2;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Def_UUID = kBuff.GetInt64();
            Result = kBuff.GetByte();
            Difficulty = kBuff.GetByte();
            ClearStar = kBuff.GetByte();
            // The three bytes sit between the longs, so adding a field anywhere shifts every later
            // read unless both methods change together.
            CUID1 = kBuff.GetInt64();
            CUID2 = kBuff.GetInt64();
            HP1 = kBuff.GetInt();
            HP2 = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(Def_UUID);
            kBuff.AddByte(Result);
            kBuff.AddByte(Difficulty);
            kBuff.AddByte(ClearStar);
            kBuff.AddInt64(CUID1);
            kBuff.AddInt64(CUID2);
            kBuff.AddInt(HP1);
            kBuff.AddInt(HP2);
        }
    }
}
