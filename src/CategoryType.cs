/// <summary>
/// Shop categories from zero: crystal, monthly reward, package, then conditional package.
/// </summary>
public enum CategoryType
{
	CRYSTAL = 0,
	MONTHLY_REWARD,
	PACKAGE,
	CONDITIONAL_PACKAGE,	
}
