/// <summary>
/// Doll zero, Alchemy one, Max two; Null is set to -1, below every other member.
/// </summary>
public enum EForgeType
{
	Doll,
	Alchemy,
	Max,
	Null = -1,

}
