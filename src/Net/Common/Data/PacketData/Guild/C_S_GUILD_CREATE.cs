using Net.Common.Data.Guild;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// Create reply: its result code (P_GUILD_CREATE_RESULT), then the guild made, which the
    /// server numbers (empty when refused).
    /// </summary>
    public class C_S_GUILD_CREATE : IPacketData
    {
        public byte Result;
        public CGuildInfo Guild = new CGuildInfo();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            Guild.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            Guild.ToBuffer(ref kBuff);
        }
    }
}
