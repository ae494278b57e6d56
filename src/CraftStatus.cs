/// <summary>
/// Craft progress states: None zero, NoneStart, Processing, Complete one to three, Max four.
/// </summary>
public enum CraftStatus
{
	None = 0,
	NoneStart,
	Processing,
	Complete,
	Max,
}
