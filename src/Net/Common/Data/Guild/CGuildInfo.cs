using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Guild
{
    /// <summary>
    /// A guild as the client keeps it and the packet server sends it. An AutoJoin of 1 lets a
    /// player join without applying.
    /// </summary>
    public class CGuildInfo : IPacketData
    {
        public short GUID;
        public string GuildName;
        public string Notice;
        public string Icon;                 // symbol ids joined by '/'
        public byte AutoJoin;
        public ulong LeaderUUID;
        public string LeaderName;
        public short MemberCount;
        public short MaxMemberCount;
        public List<CGuildMember> MemberList = new List<CGuildMember>();

        /// <summary>
        /// Reads in the same order ToBuffer writes, so a change to one must be made to the other.
        /// New members are appended, and the list is not cleared first.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            GUID = kBuff.GetShort();
            GuildName = kBuff.GetString();
            Notice = kBuff.GetString();
            Icon = kBuff.GetString();
            AutoJoin = kBuff.GetByte();
            LeaderUUID = kBuff.GetUInt64();
            LeaderName = kBuff.GetString();
            MemberCount = kBuff.GetShort();
            MaxMemberCount = kBuff.GetShort();

            // This is the list's own count, read apart from MemberCount, and nothing here makes
            // the two agree.
            int Subing0 = (int)kBuff.GetShort();
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                CGuildMember kSub = new CGuildMember();
                kSub.FromBuffer(ref kBuff);
                MemberList.Add(kSub);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort(GUID);
            kBuff.AddString(GuildName);
            kBuff.AddString(Notice);
            kBuff.AddString(Icon);
            kBuff.AddByte(AutoJoin);
            kBuff.AddUInt64(LeaderUUID);
            kBuff.AddString(LeaderName);
            kBuff.AddShort(MemberCount);
            kBuff.AddShort(MaxMemberCount);

            // More than 32767 members wraps the count, e.g. 40000 becomes -25536, and then no
            // member is written.
            short Subing0 = (short)MemberList.Count;
            kBuff.AddShort(Subing0);
            for (int Subing1 = 0; Subing1 < Subing0; Subing1++)
            {
                MemberList[Subing1].ToBuffer(ref kBuff);
            }
        }
    }
}
