/// <summary>
/// What a character of the avatar system was made from.
/// </summary>
public class CHAR_PROPERTIES
{
	public int nProtoID;
}
