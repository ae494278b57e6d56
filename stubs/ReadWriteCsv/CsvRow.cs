// Stand-in for the small "ReadWriteCsv" helper that the game exported its tables with: one CSV row,
// its cells in order.
using System.Collections.Generic;

namespace ReadWriteCsv
{
	public class CsvRow : List<string>
	{
	}
}
