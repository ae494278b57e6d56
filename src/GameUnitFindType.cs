/// <summary>
/// Two search modes: Normal zero and WithoutDestroyableMonster one.
/// </summary>
public enum GameUnitFindType
{
	Normal,
	WithoutDestroyableMonster,
}
