/// <summary>
/// 트리거 펑션 타입
/// </summary>
public enum eTRIGGER_FUNCTION_TYPE
{
    /// <summary>
    /// STURN is 1, POSION is 2 and PULL is 3 by position.
    /// </summary>
    NONE,

    STURN,		//스턴
    POSION,		//중독
    PULL,		//끌려가기
}
