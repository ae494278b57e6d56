/// <summary>
/// Craft kinds: None zero, Doll one, Alchemy two, Max three; unlike EForgeType, Doll here is not
/// zero.
/// </summary>
public enum CraftType
{
	None = 0,
	Doll,
	Alchemy,
	Max,
}
