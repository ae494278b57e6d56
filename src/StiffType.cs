public enum StiffType
{
	/// <summary>
	/// Stiffness levels: None is 0, then Level1 through Level5 are 1 to 5.
	/// </summary>
	None,
	Level1,
	Level2,
	Level3,
	Level4,
	Level5
}
