using System;

namespace Classification
{
	/// <summary>
	/// A phase of an AI set, reached when the hit points fall to its percent (in hundredths of a
	/// percent).
	/// </summary>
	[Serializable]
	public class Table_PHASE_GROUP
	{
		public int phase_Change_Hp_Percent;
	}
}
