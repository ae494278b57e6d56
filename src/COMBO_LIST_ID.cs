/// <summary>
/// Four combo list slots, ONE to FOUR, valued zero to three in order.
/// </summary>
public enum COMBO_LIST_ID
{
	ONE = 0,
	TWO,
	THREE,
	FOUR,
}
