/*
 * Holds a result byte with the user's level and experience total. FromBuffer and ToBuffer both use
 * the order byte Result, short level, int experience.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.User
{
    public class C_S_USER_EXP : IPacketData
    {
        public byte     Result;
        public short    UserLevel;
        public int      UserEXP;

        public C_S_USER_EXP()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result      = kBuff.GetByte();
            UserLevel   = kBuff.GetShort();
            UserEXP     = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddShort(UserLevel);
            kBuff.AddInt(UserEXP);
        }
    }
}
