using System.Collections.Generic;
using Net.Common.Data.Guild;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Guild
{
    /// <summary>
    /// The player's guild: its result code (P_GUILD_INFO_RESULT), the guild with its members,
    /// then a 16-bit count of the players asking to join followed by that many of them (the guild
    /// is empty when the player has none).
    /// </summary>
    public class C_S_GUILD_INFO : IPacketData
    {
        public byte Result;
        public CGuildInfo Guild = new CGuildInfo();
        public List<CGuildMember> RequestList = new List<CGuildMember>();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            Guild.FromBuffer(ref kBuff);

            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                CGuildMember kSub = new CGuildMember();
                kSub.FromBuffer(ref kBuff);
                RequestList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            Guild.ToBuffer(ref kBuff);

            short Subing0 = (short)RequestList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                RequestList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
