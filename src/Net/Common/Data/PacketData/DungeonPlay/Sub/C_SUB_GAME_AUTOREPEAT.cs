using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.DungeonPlay.Sub
{
    /// <summary>
    /// One run of a sweep (auto-repeat): the items it dropped. The drop count (short), then each
    /// drop.
    /// </summary>
    public class C_SUB_GAME_AUTOREPEAT : IPacketData
    {
        public List<C_SUB_GAME_DROPITEM> DropList = new List<C_SUB_GAME_DROPITEM>();

        public C_SUB_GAME_AUTOREPEAT()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Cleared first so a reused instance holds only this packet's drops.
            DropList.Clear();
            short nCount = kBuff.GetShort();
            for (int i = 0; i < nCount; i++)
            {
                C_SUB_GAME_DROPITEM kDrop = new C_SUB_GAME_DROPITEM();
                kDrop.FromBuffer(ref kBuff);
                DropList.Add(kDrop);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            // A list over 32767 drops wraps the short count, e.g. 40000 becomes -25536, while
            // foreach still writes all 40000 drops.
            kBuff.AddShort((short)DropList.Count);
            foreach (C_SUB_GAME_DROPITEM kDrop in DropList)
                kDrop.ToBuffer(ref kBuff);
        }
    }
}
