using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.UserConfig
{
    /// <summary>
    /// After UserInfo come nine ints, 36 bytes, in the declared order with PVP_Rank last.
    /// </summary>
    public class C_C_USER_CONFIG_UPDATE : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public int Current_Chapter;
        public int Current_SPID;
        public int Last_Chapter;
        public int Last_SPID;
        public int T_Chapter;
        public int T_SPID;
        public int Day_Chapter;
        public int Day_SPID;
        public int PVP_Rank;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            // The order here and in ToBuffer must match exactly. With nine same-sized fields, a
            // swap still parses but puts values in the wrong fields.
            Current_Chapter = kBuff.GetInt();
            Current_SPID = kBuff.GetInt();
            Last_Chapter = kBuff.GetInt();
            Last_SPID = kBuff.GetInt();
            T_Chapter = kBuff.GetInt();
            T_SPID = kBuff.GetInt();
            Day_Chapter = kBuff.GetInt();
            Day_SPID = kBuff.GetInt();
            PVP_Rank = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(Current_Chapter);
            kBuff.AddInt(Current_SPID);
            kBuff.AddInt(Last_Chapter);
            kBuff.AddInt(Last_SPID);
            kBuff.AddInt(T_Chapter);
            kBuff.AddInt(T_SPID);
            kBuff.AddInt(Day_Chapter);
            kBuff.AddInt(Day_SPID);
            kBuff.AddInt(PVP_Rank);
        }
    }
}
