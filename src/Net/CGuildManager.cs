using System.Collections.Generic;
using Net.Common.Data.Guild;

namespace Net
{
    /// <summary>
    /// The guilds the client has been told about, by guild id.
    /// </summary>
    public class CGuildManager
    {
        private Dictionary<short, CGuildInfo> m_GuildList = new Dictionary<short, CGuildInfo>();

        public void SetGuildInfo(CGuildInfo kGuild)
        {
            m_GuildList[kGuild.GUID] = kGuild;
        }

        /// <summary>
        /// Null for a guild not listed yet.
        /// </summary>
        public CGuildInfo GetGuildInfo(short GUID)
        {
            CGuildInfo kGuild;
            m_GuildList.TryGetValue(GUID, out kGuild);
            return kGuild;
        }
    }
}
