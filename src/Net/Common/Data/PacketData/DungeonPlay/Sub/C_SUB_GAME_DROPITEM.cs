using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.DungeonPlay.Sub
{
    /// <summary>
    /// One dropped item of a run: the int IPID and the int count.
    /// </summary>
    public class C_SUB_GAME_DROPITEM : IPacketData
    {
        public int  IPID;
        public int  Count;

        public C_SUB_GAME_DROPITEM()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            IPID    = kBuff.GetInt();
            Count   = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(IPID);
            kBuff.AddInt(Count);
        }
    }
}
