/// <summary>
/// Drop kinds: NONE zero, SOUL_STONE one, GOLD two, ITEM three.
/// </summary>
public enum DROP_ITEM_TYPE
{
	NONE = 0,
	SOUL_STONE,
	GOLD,
	ITEM,
}
