using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// Join reply (a guild that takes players at once): its result code (P_GUILD_JOIN_RESULT) alone.
    /// </summary>
    public class C_S_GUILD_JOIN : IPacketData
    {
        public byte Result;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
        }
    }
}
