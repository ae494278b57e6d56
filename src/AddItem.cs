/// <summary>
/// An item the developer panel stages: its type, class, grade, name, count and reinforce level.
/// </summary>
public class AddItem
{
	public string typeName;
	public string className;
	public int grade;
	public string itemName;
	public int itemCount;
	public int reinforceValue;
}
