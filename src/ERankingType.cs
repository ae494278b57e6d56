/// <summary>
/// Ranking boards: PVP zero, Daily one, Guild two, with no sentinel member.
/// </summary>
public enum ERankingType
{
	PVP,
	Daily,
	Guild,
}
