/// <summary>
/// 몹 속성 타입(속성 없음, 불, 물, 땅, 바람)
/// </summary>
public enum eMOB_ELEMENTAL
{
	/// <summary>
	/// Same order as eRAID_ELEMENT and the eRECOMMEND_ELEMENT types: FIRE 1, WATER 2, GROUND 3,
	/// WIND 4. A numeric cast between them holds only while that order matches.
	/// </summary>
	NONE,

	FIRE,
	WATER,
	GROUND,
	WIND,
}
