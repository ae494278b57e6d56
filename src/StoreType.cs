public enum StoreType
{
	/// <summary>
	/// Store categories numbered from CRYSTAL at 0 to CONDITIONAL_PACKAGE at 3.
	/// </summary>
	CRYSTAL,
	MONTHLY_REWARD,
	PACKAGE,
	CONDITIONAL_PACKAGE
}
