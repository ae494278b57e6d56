using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.PVP
{
    /// <summary>
    /// After UserInfo come a long then the result byte, nine bytes, read in the order written.
    /// </summary>
    public class C_C_PVP_END : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long Def_UUID;
        public byte Result;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Def_UUID = kBuff.GetInt64();
            Result = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(Def_UUID);
            kBuff.AddByte(Result);
        }
    }
}
