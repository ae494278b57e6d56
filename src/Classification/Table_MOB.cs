using System;

namespace Classification
{
	/// <summary>
	/// A mob of the AI tables.
	/// </summary>
	[Serializable]
	public class Table_MOB
	{
	}
}
