using System;

/// <summary>
/// Guild mark row: the sprite of a symbol at one of the mark's three parts (GuildMarkPosition).
/// </summary>
[Serializable]
public class ResGuildMark
{
	public int nPosition;
	public int nSymbol;
	public string strImageName;

	public int Position { get { return nPosition; } }
	public int Symbol { get { return nSymbol; } }
	public string ImageName { get { return strImageName; } }

	public void Reset()
	{
		nPosition = 0;
		nSymbol = 0;
		strImageName = string.Empty;
	}
}
