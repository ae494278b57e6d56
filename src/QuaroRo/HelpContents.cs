namespace QuaroRo
{
	/// <summary>
	/// The pages of the help center, by content.
	/// </summary>
	public enum HelpContents
	{
		Common,
		ItemReInforce
	}
}
