using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// Accept reply (the master takes in a player who asked): its result code (P_GUILD_ACCEPT_RESULT) alone.
    /// </summary>
    public class C_S_GUILD_ACCEPT : IPacketData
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
