/// <summary>
/// 이벤트 스탬프 Type
/// </summary>
public enum eEVENT_STAMP_TYPE
{
    /// <summary>
    /// Values run 0 to 2 by position. A member added anywhere but the end shifts the numbers of
    /// DALIY or ACCRUE.
    /// </summary>
    NONE,
    DALIY,
    ACCRUE,
}
