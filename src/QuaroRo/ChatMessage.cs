namespace QuaroRo
{
	/// <summary>
	/// One message of the chat server's protocol, sent as JSON: its command (c) and error code
	/// (ec), the channel (cn), the guild (gi, gn, ig), the text (m) and the sender's index, hero and
	/// nickname (si, slh, snn).
	/// </summary>
	public class ChatMessage
	{
		public short c;
		public short ec;
		public int cn;
		public int gi;
		public string gn;
		public bool ig;
		public string m;
		public long si;
		public short slh;
		public string snn;
	}
}
