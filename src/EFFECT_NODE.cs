public enum EFFECT_NODE
{
	UPPER,		// 상부
	MIDDLE,		// 몸통
	BOTTOM,		// 발
	
	/// <summary>
	/// MAX is 3, the number of body nodes above.
	/// </summary>
	MAX,
}
