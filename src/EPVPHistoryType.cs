/// <summary>
/// PVP history sides: Attack zero, Defense one, Max two, Null three.
/// </summary>
public enum EPVPHistoryType
{
	Attack,
	Defense,
	Max,
	Null,
}
