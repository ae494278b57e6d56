/// <summary>
/// 튜토리얼 컨디션 타입
/// </summary>
public enum eTUTORIAL_CONDITON_TYPE
{
	/// <summary>
	/// MAKE_PC is 1, CHAPTER_CLEAR 2, TUTORIAL_CLEAR 3 and LEVEL 4.
	/// </summary>
	NONE,

	MAKE_PC,			// PC가 생성되었는가
	CHAPTER_CLEAR,		// Chapter 클리어했는가
	TUTORIAL_CLEAR,		//Tutorial 클리어 했는가.
	LEVEL,				//레벨업
}
