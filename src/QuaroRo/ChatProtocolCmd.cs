namespace QuaroRo
{
	/// <summary>
	/// The commands of the chat server's protocol.
	/// </summary>
	public enum ChatProtocolCmd
	{
		Chatting = 3,
		ChangeChannel = 4,
		Announcement = 5
	}
}
