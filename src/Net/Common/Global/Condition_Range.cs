/*
 * Byte-backed comparison kinds 0 to 3; MAX = 4 equals their count.
 */
namespace Net.Common.Global
{
	public enum CONDITION_RANGE : byte
	{
		SAME = 0,
		GREATER = 1,
		LESS = 2,
		INTER_RANGE = 3,

		MAX = 4,
	}
}
