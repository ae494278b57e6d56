using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// Apply reply (a guild whose master accepts each request): its result code (P_GUILD_APPLY_RESULT) alone.
    /// </summary>
    public class C_S_GUILD_APPLY : IPacketData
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
