/// <summary>
/// A skill of another player's hero in the tower (or the forge): whose hero, which skill and its
/// level.
/// </summary>
public class STowerSkillDb
{
	public long UID;
	public int CharCode;
	public int SkillID;
	public byte Level;

	public STowerSkillDb() { }
}
