/// <summary>
/// Another player's hero as the tower shows it: whose it is (account number and name) and which
/// hero.
/// </summary>
public class STowerCharCore
{
	public long UID;
	public string ID = string.Empty;
	public int CharCode;

	public STowerCharCore() { }
}
