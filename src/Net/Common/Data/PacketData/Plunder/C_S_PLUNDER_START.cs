/*
 * Serialises a result byte and then a UserNick string, read and written in that order; the
 * string's length on the wire depends on how GetString and AddString encode it.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_START : IPacketData
    {
        public byte Result;
        public string UserNick;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            UserNick = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddString(UserNick);
        }
    }
}
