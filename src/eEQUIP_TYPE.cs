public enum eEQUIP_TYPE
{
	/// <summary>
	/// Equipment categories numbered from NONE at 0 through COSTUME at 4.
	/// </summary>
	NONE,
	WEAPON,
	ARMOR,
	ACCESSARY,
	COSTUME
}
