public enum WallType
{
	/// <summary>
	/// Four wall sides Left 0 to Bottom 3, with Max equal to 4.
	/// </summary>
	Left,
	Right,
	Top,
	Bottom,
	Max
}
