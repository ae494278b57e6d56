using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.UserConfig
{
    /// <summary>
    /// Nine ints in a fixed order: four chapter and stage pairs, then the arena rank last. Each
    /// chapter is followed by its own stage, so reordering a pair or inserting a field changes what
    /// the other side reads.
    /// </summary>
    public class C_S_USER_CONFIG_LOAD : IPacketData
    {
        public int  Current_Chapter;     // 진행 중인 챕터
        public int  Current_SPID;        // 진행 중인 챕터의 스테이지
        public int  Last_Chapter;        // 마지막 진행한 챕터
        public int  Last_SPID;           // 마지막 진행한 챕터의 스테이지
        public int  T_Chapter;           // 시간의통로 챕터
        public int  T_SPID;              // 시간의통로 스테이지
        public int  Day_Chapter;         // 요일던전 챕터
        public int  Day_SPID;            // 요일던전 스테이지
        public int  PVP_Rank;            // 아레나 랭킹

        public C_S_USER_CONFIG_LOAD()
        {
        }

        /// <summary>
        /// Reads in exactly the order ToBuffer writes. No length or version field is present to
        /// catch a mismatch.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Current_Chapter = kBuff.GetInt();       // 진행 중인 챕터
            Current_SPID    = kBuff.GetInt();       // 진행 중인 챕터의 스테이지
            Last_Chapter    = kBuff.GetInt();       // 마지막 진행한 챕터
            Last_SPID       = kBuff.GetInt();       // 마지막 진행한 챕터의 스테이지
            T_Chapter       = kBuff.GetInt();       // 시간의통로 챕터
            T_SPID          = kBuff.GetInt();            // 시간의통로 스테이지
            Day_Chapter     = kBuff.GetInt();       // 요일던전 챕터
            Day_SPID        = kBuff.GetInt();            // 요일던전 스테이지
            PVP_Rank        = kBuff.GetInt();       // 아레나 랭킹
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(Current_Chapter);       // 진행 중인 챕터
            kBuff.AddInt(Current_SPID);          // 진행 중인 챕터의 스테이지
            kBuff.AddInt(Last_Chapter);          // 마지막 진행한 챕터
            kBuff.AddInt(Last_SPID);             // 마지막 진행한 챕터의 스테이지
            kBuff.AddInt(T_Chapter);             // 시간의통로 챕터
            kBuff.AddInt(T_SPID);                // 시간의통로 스테이지
            kBuff.AddInt(Day_Chapter);           // 요일던전 챕터
            kBuff.AddInt(Day_SPID);              // 요일던전 스테이지
            kBuff.AddInt(PVP_Rank);              // 아레나 랭킹
        }
    }
}
