/// <summary>
/// Trigger kinds: NONE zero, ON_TIME one, ON_ENTER two, ON_LOOP three, MAX four.
/// </summary>
public enum DEF_TRIGGER_TYPE
{
    NONE = 0,
    ON_TIME,
    ON_ENTER,
	ON_LOOP,

	MAX,
}
