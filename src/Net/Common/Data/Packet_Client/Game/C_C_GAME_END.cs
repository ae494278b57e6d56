/*
 * Reports a finished stage: the C_USERINFO block, then SPID, ClearTime, a byte StarCount,
 * KillCount and DungeonType, followed by five long character identifiers. ToBuffer writes and
 * FromBuffer reads in exactly this order.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Game
{
    public class C_C_GAME_END : IPacketData
    {
        public int      SPID;
        public int      ClearTime;   
        public byte     StarCount;   
        public int      KillCount;
        public int      DungeonType;
        public long     CUID1;
        public long     CUID2;
        public long     CUID3;
        public long     CUID4;
        public long     CUID5;
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_GAME_END()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);

            SPID        = kBuff.GetInt();
            ClearTime   = kBuff.GetInt();
            // StarCount is the only one-byte value among the ints. Widening it to int on one side
            // alone would shift KillCount, DungeonType and all five identifiers.
            StarCount   = kBuff.GetByte();
            KillCount   = kBuff.GetInt();
            DungeonType = kBuff.GetInt();

            // All five identifier fields are always sent; unused ones go out as their default
            // value of 0.
            CUID1       = kBuff.GetInt64();
            CUID2       = kBuff.GetInt64();
            CUID3       = kBuff.GetInt64();
            CUID4       = kBuff.GetInt64();
            CUID5       = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);

            kBuff.AddInt(SPID);
            kBuff.AddInt(ClearTime);
            kBuff.AddByte(StarCount);
            kBuff.AddInt(KillCount);
            kBuff.AddInt(DungeonType);

            kBuff.AddInt64(CUID1);
            kBuff.AddInt64(CUID2);
            kBuff.AddInt64(CUID3);
            kBuff.AddInt64(CUID4);
            kBuff.AddInt64(CUID5);
        }
    }
}
