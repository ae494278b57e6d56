using System;

namespace Classification
{
	/// <summary>
	/// An active skill of an AI unit.
	/// </summary>
	[Serializable]
	public class Table_SKILL_ACTIVE
	{
	}
}
