/// <summary>
/// Each value is the count its name shows: OneCacha is 1 and TenGacha is 10.
/// </summary>
public enum DRAWWINDOW_CASHGACHA
{
	OneCacha = 1,
	TenGacha = 10,
}
