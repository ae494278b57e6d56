namespace Net.Common.Data.Guild
{
    /// <summary>
    /// A guild member, known by the character the member shows.
    /// </summary>
    public class CGuildMember
    {
        public byte CPID;
    }
}
