/// <summary>
/// The contents that open at an account level (the open-content table's rows).
/// </summary>
public enum ACCOUNT_LEVEL_OPEN
{
	HERO,
	EXCHANGE,
	PVP,
	Tower,
	STORE,
	SMITHY,
	ELITEDUNGEON
}
