/// <summary>
/// 트리거 리액션 타입
/// </summary>
public enum eTRIGGER_REACTION_TYPE
{
    /// <summary>
    /// The plain reactions are 1 to 4. The two SUPERARMOR_BREAK members follow as 5 and 6.
    /// </summary>
    NONE,

    LIGHT,
    KNOCK_BACK,
    KNOCK_DOWN,
    KNOCK_BACK_MOVE,
    SUPERARMOR_BREAK_KNOCK_BACK,
    SUPERARMOR_BREAK_KNOCK_DOWN,
}
