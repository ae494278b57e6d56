namespace Utility
{
	/// <summary>
	/// The game hides some table strings (ResUnit) and reads them back through here. This build
	/// decodes none of them: each call gives its input back unchanged.
	/// </summary>
	public static class AES
	{
		public static string AESDecrypt128(string p_text)
		{
			return p_text;
		}

		public static string AESDecrypt128(string p_text, string p_key)
		{
			return p_text;
		}
	}
}
