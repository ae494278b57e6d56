using System.Collections.Generic;

namespace Net.Common.Data.Guild
{
    /// <summary>
    /// A guild as the client keeps it. An AutoJoin of 1 lets a player join without applying.
    /// </summary>
    public class CGuildInfo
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
    }
}
