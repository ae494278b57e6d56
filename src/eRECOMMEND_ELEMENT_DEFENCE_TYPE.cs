/// <summary>
/// 추천 방어 속성
/// </summary>
public enum eRECOMMEND_ELEMENT_DEFENCE_TYPE
{
	/// <summary>
	/// Same element order and numbers as eMOB_ELEMENTAL: FIRE 1 to WIND 4.
	/// </summary>
	NONE,

	FIRE,
	WATER,
	GROUND,
	WIND,
}
