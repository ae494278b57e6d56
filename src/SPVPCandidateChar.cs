/// <summary>
/// The hero a player shows to others (in the guild, in PvP): its hero number.
/// </summary>
public class SPVPCandidateChar
{
	public int CharCode;

	public SPVPCandidateChar() { }
}
