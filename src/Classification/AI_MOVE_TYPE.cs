namespace Classification
{
	/// <summary>
	/// How an AI unit moves when it moves by itself.
	/// </summary>
	public enum AI_MOVE_TYPE
	{
		WALK,
		RUSH
	}
}
