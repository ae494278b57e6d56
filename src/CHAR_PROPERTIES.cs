/// <summary>
/// What a character of the avatar system was made from.
/// </summary>
public class CHAR_PROPERTIES
{
	public int nProtoID;

	/// <summary>The slot of the team the character stands in.</summary>
	public int TeamNumber;
}
