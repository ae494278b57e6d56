public enum TextureType
{
	/// <summary>
	/// None is 0, the default.
	/// </summary>
	None,
	Item,
	Shop,
	ItemEffect,
	Skill,
	LargeChar,
	WorldMapBG,
	Boss,
	Heroine,
	Etc
}
