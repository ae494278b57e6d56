/// <summary>
/// Chat kinds Notice to Item are zero to five; Max is six and Null, after it, seven.
/// </summary>
public enum EChatType
{
	Notice,
	Whisper,
	Town,
	Channel,
	Server,
	Item,
	Max,
	Null,
}
