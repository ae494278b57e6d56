public enum SpeechBubbleType
{
	/// <summary>
	/// Speech bubble kinds Normal, Damage and Death; Max equals 3.
	/// </summary>
	Normal,
	Damage,
	Death,
	Max
}
