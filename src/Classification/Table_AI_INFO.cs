using System;
using System.Collections.Generic;

namespace Classification
{
	/// <summary>
	/// An AI set: how long its units wait between moves (in hundredths of a second) and the phases
	/// they go through as their hit points fall.
	/// </summary>
	[Serializable]
	public class Table_AI_INFO
	{
		public int id;
		public int wait_Stay_Time;
		public List<Table_PHASE_GROUP> phase = new List<Table_PHASE_GROUP>();
	}
}
