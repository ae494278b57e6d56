using System.Collections.Generic;
using Net.Common.Data.Guild;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// Apply list reply: the guilds the player has asked to join, a 16-bit count followed by
    /// that many CGuildInfo records.
    /// </summary>
    public class C_S_GUILD_APPLYLIST : IPacketData
    {
        public List<CGuildInfo> GuildList = new List<CGuildInfo>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                CGuildInfo kSub = new CGuildInfo();
                kSub.FromBuffer(ref kBuff);
                GuildList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            short Subing0 = (short)GuildList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                GuildList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
