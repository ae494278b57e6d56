/// <summary>
/// Buff values start at 1; MAX is 4, one past MAXHPUP.
/// </summary>
public enum DUNGEON_BUFF
{
	NONE = 0,
	ATTACKUP = 1, //	攻撃
	DEFENCEUP = 2, //	防御
	MAXHPUP = 3,
	MAX,
}
