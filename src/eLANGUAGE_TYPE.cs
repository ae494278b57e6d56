public enum eLANGUAGE_TYPE
{
	/// <summary>
	/// ETC is last at 5, so a language inserted before it raises ETC's value.
	/// </summary>
	NONE,			// NONE

	KOREAN,			// 한글
	ENGLISH,		// 영어
	CHINESS,		// 중국어(간체)
	TAIWANESE,		// 중국어(번체)
	ETC,			// 기타
}
