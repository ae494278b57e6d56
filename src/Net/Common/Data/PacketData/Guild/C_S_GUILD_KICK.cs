using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// Kick reply: its result code (P_GUILD_KICK_RESULT) alone.
    /// </summary>
    public class C_S_GUILD_KICK : IPacketData
    {
        /// <summary>
        /// The whole body is this single byte, read and written alike.
        /// </summary>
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
