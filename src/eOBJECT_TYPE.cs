/// <summary>
/// 오브젝트 타입
/// </summary>
public enum eOBJECT_TYPE
{
	/// <summary>
	/// The only member starts at 1, so the default 0 matches no member.
	/// </summary>
	SECTOR_DOOR = 1,
}
