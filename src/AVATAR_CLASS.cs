/// <summary>
/// What a character is. The avatar manager keeps one root object for each, by number.
/// </summary>
public enum AVATAR_CLASS
{
	NONE,
	PC,
	OPC,
	SUMMON,
	TOTEM,
	MONSTER,
	NPC
}
