/*
 * Holds a member's UID and ID, earned gold, a join flag, and login and join times.
 */
using System;

public class SGuildMemberDb
{
    public long UID;
    public string ID;
    /// <summary>
    /// A new instance is assigned here, so RepChar is non-null after construction.
    /// </summary>
    public SPVPCandidateChar RepChar = new SPVPCandidateChar();
    public int EarnedGold = 0;
    public bool Joined = false;
    public DateTime LastLoginTime = DateTime.MinValue;
    public DateTime JoinTime = DateTime.MinValue;

    public SGuildMemberDb() { }
}
