public enum EVENT_TYPE
{
	/// <summary>
	/// N is 0, the value DungeonEventData.eType holds when unset.
	/// </summary>
	N = 0,
	UITALK,			//	会話
	MOVIE,			//	動画
	BUBBLE_TALK,	//	つぶやき
	DELAY,			//	待ち			
}
