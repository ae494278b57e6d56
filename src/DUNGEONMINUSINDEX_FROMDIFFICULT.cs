/// <summary>
/// Two values set by hand per difficulty: NormalDungeon is 1 and EliteDungeon is 11.
/// </summary>
public enum DUNGEONMINUSINDEX_FROMDIFFICULT
{
	NormalDungeon = 1,	//	ノーマルダンジョン
	EliteDungeon = 11, //エリートダンジョン
}
