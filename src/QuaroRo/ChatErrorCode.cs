namespace QuaroRo
{
	/// <summary>
	/// What the chat server answers when it refuses a message.
	/// </summary>
	public enum ChatErrorCode
	{
		NONE = 0,
		WRONG_CHANNEL = 1
	}
}
