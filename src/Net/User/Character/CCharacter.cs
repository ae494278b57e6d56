namespace Net.User.Character
{
    /// <summary>
    /// One of the player's characters with the stats last reported to the server.
    /// </summary>
    public class CCharacter
    {
        public ulong CUID;
        public byte CPID;
        public int Attack;
        public int Defense;
    }
}
