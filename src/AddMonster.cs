/// <summary>
/// A monster the developer panel stages or finds: its id, name and how many.
/// </summary>
public class AddMonster
{
	public string monsterID;
	public string monsterName;
	public int monsterCount;
}
