/// <summary>
/// A guild as players see it: its name, symbols ("a/b/c"), notice, size and whether one may join
/// without asking.
/// </summary>
public class SGuildCore
{
	public string Name = string.Empty;
	public string Icon = string.Empty;
	public string Notice = string.Empty;
	public short MaxMemberCnt;
	public byte AutoJoin;

	public SGuildCore() { }
}
