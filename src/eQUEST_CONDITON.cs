public enum eQUEST_CONDITON
{
	/// <summary>
	/// Values run 1 to 4. QUEST_EPISODE_CLEAR has no trailing comma, so a member appended after it
	/// needs one.
	/// </summary>
	NONE,

	ANY_CHAPTER_CLEAR, 		//아무 Chapter Clear
	CHAPTER_CLEAR,
	EPISODE_MONSTER_KILL,
	QUEST_EPISODE_CLEAR
}
