/// <summary>
/// イベントの演出が行われたかを表す状態を表している。
/// </summary>
public enum EVENT_SHOW_PHASE
{
	/// <summary>
	/// NOSHOW is 0, so a default phase means not yet shown.
	/// </summary>
	NOSHOW = 0,
	SHOWED,
	MAX,
}

/// <summary>
/// スキップ可能とするか、強制的に表示するか
/// </summary>
public enum EVENT_SHOW_TYPE
{
	SKIP_AVALIABLE = 0,
	FORCE_SHOW,

	MAX,
}
