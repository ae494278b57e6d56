public enum eTAGET_TYPE
{
	/// <summary>
	/// ENEMY is 1, ALLY is 2 and SELF is 3.
	/// </summary>
	NONE,

	ENEMY,		// 적
	ALLY,		// 아군
	SELF,		// 자기
}
