/// <summary>
/// An item another player's hero wears in the tower (or the forge): whose hero, which item and
/// its enchant level.
/// </summary>
public class STowerItemDb
{
	public long UID;
	public int CharCode;
	public int IPID;
	public byte Enchant;

	public STowerItemDb() { }
}
