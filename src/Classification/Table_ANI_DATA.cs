using System;

namespace Classification
{
	/// <summary>
	/// An animation row of a mob.
	/// </summary>
	[Serializable]
	public class Table_ANI_DATA
	{
	}
}
