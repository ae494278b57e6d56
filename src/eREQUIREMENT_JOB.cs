/// <summary>
/// 요구 잡
/// </summary>
public enum eREQUIREMENT_JOB
{
	/// <summary>
	/// The jobs run 1 to 6. ALL sits at 100, as in eREQUIREMENT_CLASS.
	/// </summary>
	NONE,

	KNIGHT,
	WARRIOR,
	ASSASSIN,
	ROGUE,
	WIZARD,
	SORCERER,

	ALL = 100,
}
