/// <summary>
/// A character the developer panel stages: its class, grade and level.
/// </summary>
public class AddCharacter
{
	public string className;
	public int grade;
	public int level;
}
