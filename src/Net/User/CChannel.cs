namespace Net.User
{
    /// <summary>
    /// The channel the player is in; UpdateTime is its last update tick, sent back with each
    /// heartbeat.
    /// </summary>
    public class CChannel
    {
        public long UpdateTime;
    }
}
