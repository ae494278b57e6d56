/*
 * Serialises a PvP end summary: win count and league type bytes, old and new rank ints, a short
 * point value and a win-point byte, in one fixed order shared by both methods.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_END : IPacketData
    {
        public byte WinCount;
        public byte LeagueType;
        public int Old_Rank;
        public int New_Rank;
        /// <summary>
        /// A short here, matching C_S_PVP_MYINFO but not the int Point of the PvP list entries.
        /// </summary>
        public short Point;
        public byte WinPoint;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            WinCount = kBuff.GetByte();
            LeagueType = kBuff.GetByte();
            Old_Rank = kBuff.GetInt();
            New_Rank = kBuff.GetInt();
            Point = kBuff.GetShort();
            WinPoint = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(WinCount);
            kBuff.AddByte(LeagueType);
            kBuff.AddInt(Old_Rank);
            kBuff.AddInt(New_Rank);
            kBuff.AddShort(Point);
            kBuff.AddByte(WinPoint);
        }
    }
}
