/// <summary>
/// NONE zero, GOLD one, CASH two, MAX three; COIN_TYPE gives CASH and GOLD the reverse values.
/// </summary>
public enum GOLD_TYPE
{
	NONE = 0,
	GOLD,                     /**<ゴールド                 */
	CASH,                     /**<キャッシュ                 */
	MAX,
}
