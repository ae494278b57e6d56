public enum TalkActionStatus
{
	/// <summary>
	/// Talk action progress values: NoneStart 0, Processing 1, End 2.
	/// </summary>
	NoneStart,
	Processing,
	End
}
