/// <summary>
/// 공략법 속성
/// </summary>
public enum eRAID_ELEMENT
{
	/// <summary>
	/// FIRE 1, WATER 2, GROUND 3, WIND 4, matching eMOB_ELEMENTAL position for position.
	/// </summary>
	NONE,
	FIRE,
	WATER,
	GROUND,
	WIND,
}
