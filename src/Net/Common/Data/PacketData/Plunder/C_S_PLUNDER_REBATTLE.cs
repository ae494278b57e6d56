/*
 * Serialises a result byte followed by a nick string; the layout is identical to
 * C_S_PLUNDER_START, so the two decode alike.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_REBATTLE : IPacketData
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
