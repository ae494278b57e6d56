/// <summary>
/// How a unit plays by itself.
/// </summary>
public enum AutoModeType
{
	None,
	AutoSkill
}
