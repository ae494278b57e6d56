using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Stamina
{
    /// <summary>
    /// The body after UserInfo is one short, so Use lies in -32768 to 32767.
    /// </summary>
    public class C_C_STAMINA_USE : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public short Use;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Use = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddShort(Use);
        }
    }
}
