/// <summary>
/// Start values are spaced 100 apart: 1, 101, 201.
/// </summary>
public enum DUNGEONSTARTINDEX_FROMDIFFICULT
{
	NormalDungeon = 1,	//	ノーマルダンジョン
	EliteDungeon = 101, //エリートダンジョン
	HellDungeon = 201,	//	地獄ダンジョン
}
